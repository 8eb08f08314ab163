/*
 * Wraps a Java link annotation, a subclass of Annot, so managed code can read and set its action
 * and highlighting mode, read its quad point count, remove its action, and create new links in a
 * document. Each managed member looks up its Java method by name and signature through the shared
 * _members table and calls it over JNI, turning arguments into handles and wrapping returned
 * references. In the other direction, the Get...Handler methods build and cache delegates to the
 * n_ methods, so Java calls on a managed subclass reach its overrides. Constructors create a Java
 * instance only when none is attached yet.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace ixratra.PDF.Annots
{
	[Register ("com/pdftron/pdf/annots/Link", DoNotGenerateAcw = true)]
	public class Link : global::ixratra.PDF.Annot {
		/// <summary>
		/// Each constant is tied by Register to the Java static field of the same name. Nothing in
		/// this class limits an int to these four values, and the HighlightingMode setter forwards
		/// any int unchanged.
		/// </summary>
		[Register ("e_invert")]
		public const int EInvert = 1;

		[Register ("e_none")]
		public const int ENone = 0;

		[Register ("e_outline")]
		public const int EOutline = 2;

		[Register ("e_push")]
		public const int EPush = 3;

		/// <summary>
		/// Per-type JNI member table keyed by the Java class name; 'new' hides the table inherited
		/// from Annot, so method lookups here resolve against the link class rather than the base
		/// annotation class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/annots/Link", typeof (Link));

		/// <summary>
		/// JNI handle of the Java class, read from _members; ThresholdClass below returns it.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this type's member table in place of the inherited one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected Link (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java link from an existing annotation; a null p0 is passed to Java as a
		/// null reference.
		/// </summary>
		[Register (".ctor", "(Lcom/pdftron/pdf/Annot;)V", "")]
		public unsafe Link (global::ixratra.PDF.Annot p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/pdftron/pdf/Annot;)V";

			// A handle is already attached when the runtime is activating this wrapper for a Java
			// object that already exists, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// For a managed subclass the Java object is allocated first. Its constructor runs only
			// in FinishCreateInstance, after SetHandle has bound it to this wrapper and taken over
			// the local reference, so callbacks made during construction find this instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Passes a long and an object straight to the matching Java constructor; p1 may be null
		/// and is then sent as a Java null.
		/// </summary>
		[Register (".ctor", "(JLjava/lang/Object;)V", "")]
		public unsafe Link (long p0, global::Java.Lang.Object p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JLjava/lang/Object;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Parameterless Java constructor, with the same start, bind and finish order as above.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Link ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegates, one per overridable Java method; each is built on first
		/// request by its Get...Handler and reused afterwards.
		/// </summary>
		static Delegate cb_getAction;
		static Delegate cb_setAction_Lcom_pdftron_pdf_Action_;
		static Delegate cb_getHighlightingMode;
		static Delegate cb_setHighlightingMode_I;
		static Delegate cb_getQuadPointCount;
		static Delegate cb_removeAction;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the getAction Register attribute, so the runtime calls it when wiring a managed
		/// subclass; JNINativeWrapper builds the delegate once and later calls return the cached
		/// one.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Java-to-managed entry for getAction: finds the wrapper for native__this without taking
		/// its reference, reads the virtual Action so an override runs, and returns a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Action);
		}

		static Delegate GetSetAction_Lcom_pdftron_pdf_Action_Handler ()
		{
			if (cb_setAction_Lcom_pdftron_pdf_Action_ == null)
				cb_setAction_Lcom_pdftron_pdf_Action_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAction_Lcom_pdftron_pdf_Action_);
			return cb_setAction_Lcom_pdftron_pdf_Action_;
		}

		/// <summary>
		/// Java-to-managed entry for setAction; both references stay owned by the Java caller, and
		/// a null native_p0 becomes a null Action.
		/// </summary>
		static void n_SetAction_Lcom_pdftron_pdf_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Action = p0;
		}

		public virtual unsafe global::ixratra.PDF.Action Action {
			[Register ("getAction", "()Lcom/pdftron/pdf/Action;", "GetGetActionHandler")]
			get {
				const string __id = "getAction.()Lcom/pdftron/pdf/Action;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The new wrapper takes over the returned local reference; a null Java result
				// gives null.
				return Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAction", "(Lcom/pdftron/pdf/Action;)V", "GetSetAction_Lcom_pdftron_pdf_Action_Handler")]
			set {
				const string __id = "setAction.(Lcom/pdftron/pdf/Action;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent to Java as a null reference rather than rejected here.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetHighlightingModeHandler ()
		{
			if (cb_getHighlightingMode == null)
				cb_getHighlightingMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHighlightingMode);
			return cb_getHighlightingMode;
		}

		/// <summary>
		/// Java-to-managed entry for getHighlightingMode; the int result needs no reference
		/// handling.
		/// </summary>
		static int n_GetHighlightingMode (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HighlightingMode;
		}

		static Delegate GetSetHighlightingMode_IHandler ()
		{
			if (cb_setHighlightingMode_I == null)
				cb_setHighlightingMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHighlightingMode_I);
			return cb_setHighlightingMode_I;
		}

		static void n_SetHighlightingMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);

			// Goes through the virtual property, so a managed override of the setter also sees
			// calls made from Java.
			__this.HighlightingMode = p0;
		}

		/// <summary>
		/// Plain int round trip to the Java getter and setter over JNI.
		/// </summary>
		public virtual unsafe int HighlightingMode {
			[Register ("getHighlightingMode", "()I", "GetGetHighlightingModeHandler")]
			get {
				const string __id = "getHighlightingMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setHighlightingMode", "(I)V", "GetSetHighlightingMode_IHandler")]
			set {
				const string __id = "setHighlightingMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetQuadPointCountHandler ()
		{
			if (cb_getQuadPointCount == null)
				cb_getQuadPointCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQuadPointCount);
			return cb_getQuadPointCount;
		}

		static int n_GetQuadPointCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).QuadPointCount;
		}

		/// <summary>
		/// Read-only: only getQuadPointCount is bound, so there is no setter and no setter
		/// callback.
		/// </summary>
		public virtual unsafe int QuadPointCount {
			[Register ("getQuadPointCount", "()I", "GetGetQuadPointCountHandler")]
			get {
				const string __id = "getQuadPointCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Static factory calling the Java create with a document and a rectangle; null arguments
		/// become Java nulls, and the returned local reference is taken over by the new wrapper.
		/// </summary>
		[Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;)Lcom/pdftron/pdf/annots/Link;", "")]
		public static unsafe Link Create (global::ixratra.SDF.Doc p0, global::ixratra.PDF.Rect p1)
		{
			const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;)Lcom/pdftron/pdf/annots/Link;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return Java.Lang.Object.GetObject<Link> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same as the two-argument Create, but also passes an Action to Java.
		/// </summary>
		[Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Lcom/pdftron/pdf/Action;)Lcom/pdftron/pdf/annots/Link;", "")]
		public static unsafe Link Create (global::ixratra.SDF.Doc p0, global::ixratra.PDF.Rect p1, global::ixratra.PDF.Action p2)
		{
			const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Lcom/pdftron/pdf/Action;)Lcom/pdftron/pdf/annots/Link;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return Java.Lang.Object.GetObject<Link> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRemoveActionHandler ()
		{
			if (cb_removeAction == null)
				cb_removeAction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAction);
			return cb_removeAction;
		}

		/// <summary>
		/// Java-to-managed entry for removeAction; it dispatches to the virtual RemoveAction so an
		/// override handles the call.
		/// </summary>
		static void n_RemoveAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAction ();
		}

		[Register ("removeAction", "()V", "GetRemoveActionHandler")]
		public virtual unsafe void RemoveAction ()
		{
			const string __id = "removeAction.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which class these bindings belong to,
		/// so it can choose between virtual and non-virtual invocation when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
