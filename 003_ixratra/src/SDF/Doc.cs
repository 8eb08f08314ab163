/*
 * Binds the Java class com.pdftron.sdf.Doc to a managed peer, so each C# Doc wraps one Java object
 * through its JNI handle. Every member goes through the static _members table, which is keyed by
 * the Java class name. The constructor creates the Java object unless a handle is already set.
 * __GetHandle calls the Java method, and Impl reads and writes the Java long field impl. When a C#
 * subclass overrides __GetHandle, Java's call arrives in n___GetHandle, which finds the managed
 * peer of the Java object and runs the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.SDF {

	[global::Android.Runtime.Register ("com/pdftron/sdf/Doc", DoNotGenerateAcw=true)]
	public partial class Doc : global::Java.Lang.Object {
		static Delegate cb___GetHandle;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("impl")]
		protected long Impl {
			// "impl.J" names the field impl with JNI type J, a 64-bit long.
			get { return _members.InstanceFields.GetInt64Value ("impl.J", this); }
			set { _members.InstanceFields.SetValue ("impl.J", this, value); }
		}
#pragma warning restore 0169

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Doc (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='Doc']/constructor[@name='Doc' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Doc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero Handle means a Java object already backs this peer, so no second one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a subclass create its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Referenced by name from the Register attribute on __GetHandle. Renaming this method
		/// breaks Java's calls into a managed override of __GetHandle.
		/// </summary>
		static Delegate Get__GetHandleHandler ()
		{
			// The delegate is built once and kept in cb___GetHandle for later calls.
			if (cb___GetHandle == null)
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
			return cb___GetHandle;
		}

		static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference that Java passed in owned by Java.
			global::ixratra.SDF.Doc __this = global::Java.Lang.Object.GetObject<global::ixratra.SDF.Doc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.__GetHandle ();
		}

		[global::Android.Runtime.Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
		public virtual unsafe long __GetHandle ()
		{
			const string __id = "__GetHandle.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The class name here must match the Register attribute on Doc.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/sdf/Doc", typeof (Doc));
	}
}
