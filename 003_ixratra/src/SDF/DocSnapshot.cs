/*
 * Wraps the Java class com/pdftron/sdf/DocSnapshot. Each managed member calls the Java method with
 * the same name and signature through the shared static _members. Each member also has a static n_
 * callback and a Get...Handler method; the handler creates the callback delegate once and caches
 * it, so a call that arrives from Java is sent back to the managed member and reaches any
 * override. An instance must hold a Java handle, from one of the two constructors, before any
 * member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.SDF {

	[global::Android.Runtime.Register ("com/pdftron/sdf/DocSnapshot", DoNotGenerateAcw=true)]
	public partial class DocSnapshot : global::Java.Lang.Object {

		/// <summary>
		/// The JNI class reference for DocSnapshot, read from the shared _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered together with the Java class in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected DocSnapshot (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='DocSnapshot']/constructor[@name='DocSnapshot' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe DocSnapshot (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java constructor that takes one long.
			const string __id = "(J)V";
			// A handle may already exist here; returning early keeps a second Java object from
			// being created for this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Marshals p0 into the single stack-allocated JNI argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Uses GetType() rather than typeof(DocSnapshot), so a subclass gets a Java instance
			// for its own type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle must be set before FinishCreateInstance runs, because that step operates
			// on this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// The delegate is cached here so it is created only once.
		/// </summary>
		static Delegate cb_getHash;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper around n_GetHash on first call and returns the same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetHashHandler ()
		{
			if (cb_getHash == null)
				cb_getHash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHash);
			return cb_getHash;
		}

		/// <summary>
		/// Gets the managed peer without taking over the JNI reference, then reads Hash so that a
		/// subclass override is what answers Java.
		/// </summary>
		static int n_GetHash (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.SDF.DocSnapshot __this = global::Java.Lang.Object.GetObject<global::ixratra.SDF.DocSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hash;
		}
#pragma warning restore 0169

		public virtual unsafe int Hash {
			[global::Android.Runtime.Register ("getHash", "()I", "GetGetHashHandler")]
			get {
				const string __id = "getHash.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The cached delegate for the isValid callback.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Sends a Java-side isValid call to the managed IsValid, which may be overridden.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.SDF.DocSnapshot __this = global::Java.Lang.Object.GetObject<global::ixratra.SDF.DocSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java isValid()Z and returns the boolean result.
		/// </summary>
		public virtual unsafe bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb___GetHandle;
#pragma warning disable 0169
		static Delegate Get__GetHandleHandler ()
		{
			if (cb___GetHandle == null)
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
			return cb___GetHandle;
		}

		/// <summary>
		/// Returns whatever __GetHandle gives on the managed peer, which may be an override.
		/// </summary>
		static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.SDF.DocSnapshot __this = global::Java.Lang.Object.GetObject<global::ixratra.SDF.DocSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.__GetHandle ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java __GetHandle()J and passes its 64-bit result through unchanged.
		/// </summary>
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

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Sends a Java destroy call to the managed Destroy, which may be overridden.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.SDF.DocSnapshot __this = global::Java.Lang.Object.GetObject<global::ixratra.SDF.DocSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java destroy()V, which returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_equals_Lcom_pdftron_sdf_DocSnapshot_;
#pragma warning disable 0169
		static Delegate GetEquals_Lcom_pdftron_sdf_DocSnapshot_Handler ()
		{
			if (cb_equals_Lcom_pdftron_sdf_DocSnapshot_ == null)
				cb_equals_Lcom_pdftron_sdf_DocSnapshot_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Lcom_pdftron_sdf_DocSnapshot_);
			return cb_equals_Lcom_pdftron_sdf_DocSnapshot_;
		}

		/// <summary>
		/// Both the receiver and the argument are looked up without taking over their JNI
		/// references.
		/// </summary>
		static bool n_Equals_Lcom_pdftron_sdf_DocSnapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.SDF.DocSnapshot __this = global::Java.Lang.Object.GetObject<global::ixratra.SDF.DocSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.SDF.DocSnapshot p0 = global::Java.Lang.Object.GetObject<global::ixratra.SDF.DocSnapshot> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='DocSnapshot']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='com.pdftron.sdf.DocSnapshot']]"
		[global::Android.Runtime.Register ("equals", "(Lcom/pdftron/sdf/DocSnapshot;)Z", "GetEquals_Lcom_pdftron_sdf_DocSnapshot_Handler")]
		public virtual unsafe bool Equals (global::ixratra.SDF.DocSnapshot p0)
		{
			const string __id = "equals.(Lcom/pdftron/sdf/DocSnapshot;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a zero handle. Any other p0 passes its own Java
				// handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Shared by every member of this class. It ties the Java class name to this managed type
		/// and carries out all the JNI calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/sdf/DocSnapshot", typeof (DocSnapshot));
	}
}
