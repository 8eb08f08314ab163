// Stand-in for the Android runtime: java.lang.Object's managed peer. It holds a global reference
// to its Java object; ToString, Equals and GetHashCode go to Java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		// A caller's own class gets a proxy of the bound Java interfaces it implements as its
		// peer, or a plain java.lang.Object.
		public unsafe Object ()
		{
			// Mono.Android instead creates an instance of the Android callable wrapper class
			// generated for GetType (), so Java sees the subclass's own overrides; this stub
			// generates no such class.
			IntPtr local = Android.Runtime.Runtime.NewProxy (GetType ());
			if (local == IntPtr.Zero) {
				local = JNIEnv.StartCreateInstance ("java/lang/Object", "()V");
				JNIEnv.FinishCreateInstance (local, "()V");
			}
			SetHandle (local, JniHandleOwnership.TransferLocalRef);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		internal Type __ThresholdType => ThresholdType;

		internal IntPtr __ThresholdClass => ThresholdClass;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				Android.Runtime.Runtime.RemovePeer (this, handle);
			handle = JNIEnv.NewGlobalRef (value);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (value);
			if (handle != IntPtr.Zero)
				Android.Runtime.Runtime.AddPeer (this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) Android.Runtime.Runtime.GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public override string ToString ()
		{
			return JNIEnv.GetString (Jvm.CallObject (handle, "toString", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
		}

		public override unsafe bool Equals (object obj)
		{
			if (!(obj is IJavaObject other))
				return false;
			var a = stackalloc JniArgumentValue [1];
			a [0] = new JniArgumentValue (other.Handle);
			return Jvm.CallMethod ('Z', handle, "equals", "(Ljava/lang/Object;)Z", a).b != 0;
		}

		public override unsafe int GetHashCode ()
		{
			return Jvm.CallMethod ('I', handle, "hashCode", "()I").i;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Android.Runtime.Runtime.RemovePeer (this, handle);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// A Java exception raised in C#: Message is the Java class name and the exception's message.
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception {
		/// <summary>
		/// Unlike Mono.Android's Throwable, this one holds no Java reference and does not implement
		/// IJavaObject or IJavaPeerable.
		/// </summary>
		public Throwable (string javaClassName, string message) : base (message == null ? javaClassName : javaClassName + ": " + message)
		{
			JavaClassName = javaClassName;
		}

		public string JavaClassName { get; }
	}
}
