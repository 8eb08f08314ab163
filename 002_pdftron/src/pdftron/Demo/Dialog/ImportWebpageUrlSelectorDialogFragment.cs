/*
 * Wraps an existing Java dialog fragment so managed code can create it, set its link-selected
 * listener and receive the chosen link as a string. Managed-to-Java calls go through the shared
 * JNI member table, which looks up Java methods by name and signature. Java-to-managed callbacks
 * arrive in the static n_ methods, which find the managed peer and forward the call. The
 * LinkSelected event sits on one listener implementor held by a weak reference: adding a handler
 * attaches it via setOnLinkSelectedListener when none is live, and removing the last handler
 * passes null.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace pdftron.Demo.Dialog
{
	/// <summary>
	/// DoNotGenerateAcw binds this type to the existing Java class instead of emitting a new Java
	/// wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment", DoNotGenerateAcw=true)]
	public class ImportWebpageUrlSelectorDialogFragment : global::Android.Support.V4.App.DialogFragment
	{
		/// <summary>
		/// Keyed by the JNI class name, so the string must match the Java class exactly; every
		/// instance and static call below resolves its method through this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment", typeof (ImportWebpageUrlSelectorDialogFragment));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the base class tell whether a call runs on this bound
		/// class or on a managed subclass, and so whether to dispatch virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when wrapping a Java object that already exists; transfer says
		/// whether this wrapper takes ownership of the handle's reference.
		/// </summary>
		protected ImportWebpageUrlSelectorDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImportWebpageUrlSelectorDialogFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so creating a second Java
			// object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java class; the
			// local reference is handed to this object before the Java constructor runs in
			// FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("newInstance", "()Lcom/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment;", "")]
		public static unsafe ImportWebpageUrlSelectorDialogFragment NewInstance ()
		{
			// Calls the Java static factory; GetObject then returns the managed wrapper for that
			// handle, taking over its local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.()Lcom/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment;", null);
			return global::Java.Lang.Object.GetObject<ImportWebpageUrlSelectorDialogFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment$OnLinkSelectedListener", "", "pdftron.Demo.Dialog.ImportWebpageUrlSelectorDialogFragment/IOnLinkSelectedListenerInvoker")]
		public interface IOnLinkSelectedListener : global::Android.Runtime.IJavaObject, IDisposable
		{
			[global::Android.Runtime.Register ("linkSelected", "(Ljava/lang/String;)V", "GetLinkSelected_Ljava_lang_String_Handler:pdftron.Demo.Dialog.ImportWebpageUrlSelectorDialogFragment/IOnLinkSelectedListenerInvoker, pdfnet-demo-utils")]
			void LinkSelected(string p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener, so managed code can call it through
		/// the interface.
		/// </summary>
		[global::Android.Runtime.Register("com/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment$OnLinkSelectedListener", DoNotGenerateAcw=true)]
		internal class IOnLinkSelectedListenerInvoker : global::Java.Lang.Object, IOnLinkSelectedListener {
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment$OnLinkSelectedListener", typeof (IOnLinkSelectedListenerInvoker));

			/// <summary>
			/// Global reference to this instance's concrete Java class, so method lookups target
			/// its actual implementation; released in Dispose.
			/// </summary>
			global::System.IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnLinkSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnLinkSelectedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle of the wrong Java type throws
				// InvalidCastException before any wrapper is built.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.demo.dialog.ImportWebpageUrlSelectorDialogFragment.OnLinkSelectedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting only when set and then zeroing keeps a repeated Dispose from deleting
				// the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnLinkSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference, which does not outlive the current
				// JNI frame, so it is promoted to a global one and the local is freed.
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_linkSelected_Ljava_lang_String_;
			static Delegate GetLinkSelected_Ljava_lang_String_Handler ()
			{
				// Cached in a static so the native wrapper is built once and the delegate Java
				// calls into stays reachable.
				if (cb_linkSelected_Ljava_lang_String_ == null)
					cb_linkSelected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LinkSelected_Ljava_lang_String_);
				return cb_linkSelected_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point from Java: finds the managed peer for native__this, converts the Java
			/// string and dispatches to LinkSelected; DoNotTransfer because both handles stay owned
			/// by the Java caller.
			/// </summary>
			static void n_LinkSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IOnLinkSelectedListener __this = global::Java.Lang.Object.GetObject<IOnLinkSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.LinkSelected (p0);
			}

			IntPtr id_linkSelected_Ljava_lang_String_;
			public unsafe void LinkSelected (string p0)
			{
				// The method ID is looked up on the first call and reused by this instance
				// afterwards.
				if (id_linkSelected_Ljava_lang_String_ == IntPtr.Zero)
					id_linkSelected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "linkSelected", "(Ljava/lang/String;)V");
				// The Java string is a local reference freed right after the call, so repeated
				// calls do not fill the local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_linkSelected_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Event payload; P0 is the string Java passed to linkSelected.
		/// </summary>
		public class LinkSelectedEventArgs : global::System.EventArgs
		{
			public LinkSelectedEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener whose linkSelected forwards to the managed Handler delegate, with
		/// the fragment as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListenerImplementor")]
		internal sealed class IOnLinkSelectedListenerImplementor : global::Java.Lang.Object, IOnLinkSelectedListener {
			object sender;

			public IOnLinkSelectedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			public System.EventHandler<LinkSelectedEventArgs> Handler;
			#pragma warning restore 0169

			public void LinkSelected (string p0)
			{
				// Reading Handler into a local once means a handler removed between the check and
				// the call cannot cause a null invoke; with no handlers the call does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new LinkSelectedEventArgs (p0));
			}

			/// <summary>
			/// Lets RemoveEventHandler see when the last handler is gone, so the Java listener can
			/// be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnLinkSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		static Delegate cb_setOnLinkSelectedListener_Lcom_pdftron_demo_dialog_ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListener_;
		#pragma warning disable 0169
		static Delegate GetSetOnLinkSelectedListener_Lcom_pdftron_demo_dialog_ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListener_Handler ()
		{
			if (cb_setOnLinkSelectedListener_Lcom_pdftron_demo_dialog_ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListener_ == null)
				cb_setOnLinkSelectedListener_Lcom_pdftron_demo_dialog_ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnLinkSelectedListener_Lcom_pdftron_demo_dialog_ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListener_);
			return cb_setOnLinkSelectedListener_Lcom_pdftron_demo_dialog_ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListener_;
		}

		/// <summary>
		/// Java-side calls to setOnLinkSelectedListener on a managed subclass land here and are
		/// forwarded to the virtual SetOnLinkSelectedListener override.
		/// </summary>
		static void n_SetOnLinkSelectedListener_Lcom_pdftron_demo_dialog_ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.Demo.Dialog.ImportWebpageUrlSelectorDialogFragment __this = global::Java.Lang.Object.GetObject<global::pdftron.Demo.Dialog.ImportWebpageUrlSelectorDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.Demo.Dialog.ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.Demo.Dialog.ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLinkSelectedListener (p0);
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("setOnLinkSelectedListener", "(Lcom/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment$OnLinkSelectedListener;)V", "GetSetOnLinkSelectedListener_Lcom_pdftron_demo_dialog_ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListener_Handler")]
		public virtual unsafe void SetOnLinkSelectedListener (global::pdftron.Demo.Dialog.ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListener p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null listener becomes IntPtr.Zero, clearing the listener in Java; a non-null
			// listener must be a Java.Lang.Object, or the cast throws.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnLinkSelectedListener.(Lcom/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment$OnLinkSelectedListener;)V", this, __args);
		}

		#pragma warning disable 0649
		/// <summary>
		/// Holds the current implementor weakly; once it has been collected, the next handler added
		/// creates and registers a new one.
		/// </summary>
		WeakReference weak_implementor_SetOnLinkSelectedListener;
		#pragma warning restore 0649

		IOnLinkSelectedListenerImplementor __CreateIOnLinkSelectedListenerImplementor ()
		{
			return new IOnLinkSelectedListenerImplementor (this);
		}

		public event EventHandler<LinkSelectedEventArgs> LinkSelected {
			add {
				// For example, the first handler added finds no live implementor, so one is
				// created and passed to SetOnLinkSelectedListener; a second handler is only
				// appended to that implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListener, ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListenerImplementor>(
						ref weak_implementor_SetOnLinkSelectedListener,
						__CreateIOnLinkSelectedListenerImplementor,
						SetOnLinkSelectedListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// The handler is removed from the implementor first; if __IsEmpty then reports no
				// handlers left, the Java listener is cleared by passing null.
				global::Java.Interop.EventHelper.RemoveEventHandler<ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListener, ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListenerImplementor>(
						ref weak_implementor_SetOnLinkSelectedListener,
						ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListenerImplementor.__IsEmpty,
						__v => SetOnLinkSelectedListener (null),
						(__h) => __h.Handler -= value);
			}
		}
	}
}
