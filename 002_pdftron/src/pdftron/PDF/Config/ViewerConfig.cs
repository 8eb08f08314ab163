/*
 * Managed peer for the Java ViewerConfig class. It also declares Android's IParcelable interface,
 * so it can be used where a parcelable is expected. New instances come from the Java no-argument
 * constructor, and existing Java objects are wrapped through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF.Config
{
    // The settings a reader activity is started with; it travels in the activity's Intent.
    [Register("com/pdftron/pdf/config/ViewerConfig", DoNotGenerateAcw = true)]
    public class ViewerConfig : Java.Lang.Object, Android.OS.IParcelable
    {
        /// <summary>
        /// One lookup table for this class; ThresholdClass and ThresholdType both come from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/pdf/config/ViewerConfig", typeof(ViewerConfig));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected ViewerConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ViewerConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Nonzero when Java created the object first and this peer is being bound to it, so no
            // new Java object is made.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is set before FinishCreateInstance runs, so this instance is already
            // bound to its Java object when construction completes.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
