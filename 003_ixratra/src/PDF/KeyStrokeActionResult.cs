/*
 * Wraps a Java object so managed code can read its text result. The Text getter calls the Java
 * getText method and turns the returned Java string into a .NET string. Going the other way, when
 * Java calls getText on a managed peer, n_GetText finds that peer and returns its Text as a new
 * Java string. GetGetTextHandler, named in the Register attribute, hands out that callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {

	[global::Android.Runtime.Register ("com/pdftron/pdf/KeyStrokeActionResult", DoNotGenerateAcw=true)]
	public class KeyStrokeActionResult : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance, this per-class table resolves the Java class and its method
		/// ids for the path given here. class_ref, JniPeerMembers, ThresholdClass and ThresholdType
		/// all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/KeyStrokeActionResult", typeof (KeyStrokeActionResult));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected KeyStrokeActionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getText;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and caches it, so later requests reuse one
		/// instance.
		/// </summary>
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// The peer lookup uses DoNotTransfer because native__this belongs to the Java caller, so
		/// this wrapper must not release it.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ixratra.PDF.KeyStrokeActionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
		}
#pragma warning restore 0169

		public virtual unsafe string Text {
			// TransferLocalRef lets GetString release the local reference to the Java string once
			// it has been converted.
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}
}
