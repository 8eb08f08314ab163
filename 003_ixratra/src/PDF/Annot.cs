/*
 * Managed peer for the Java Annot class, which Markup and Widget extend. Its one method,
 * __GetHandle, returns a long from Java. The static handler and callback pair let Java reach a
 * managed override of that method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {

	[global::Android.Runtime.Register ("com/pdftron/pdf/Annot", DoNotGenerateAcw=true)]
	public class Annot : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/Annot", typeof (Annot));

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

		protected Annot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the callback delegate; it stays null until Get__GetHandleHandler first runs.
		/// </summary>
		static Delegate cb___GetHandle;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name, through the connector string in the Register attribute, when a
		/// managed subclass overrides __GetHandle; the suppressed warning covers that.
		/// </summary>
		static Delegate Get__GetHandleHandler ()
		{
			if (cb___GetHandle == null)
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
			return cb___GetHandle;
		}

		static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking over Java's reference and returns what its
			// possibly overridden __GetHandle gives.
			return global::Java.Lang.Object.GetObject<ixratra.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).__GetHandle ();
		}
#pragma warning restore 0169

		[Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
		public virtual unsafe long __GetHandle ()
		{
			// Returns the Java long unchanged. A subclass instance calls Annot's Java method
			// nonvirtually, so an override that calls base does not recurse.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("__GetHandle.()J", this, null);
		}
	}
}
