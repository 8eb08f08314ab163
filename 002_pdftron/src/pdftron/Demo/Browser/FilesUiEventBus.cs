/*
 * Binds the managed FilesUiEventBus type to the Java class registered under the same name, so
 * managed code can create a new Java instance or wrap one it is handed. Every JNI lookup goes
 * through the shared _members table. The two constructors cover the two ways a peer comes to
 * exist: wrapping an existing handle, or creating the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.Demo.Browser
{
    // The channel of UI events a FilesComponent is wired to.
    [Register("com/pdftron/demo/browser/FilesUiEventBus", DoNotGenerateAcw = true)]
    public class FilesUiEventBus : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class by its registered name and caches the class and method IDs;
        /// every property below reads from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/demo/browser/FilesUiEventBus", typeof(FilesUiEventBus));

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

        protected FilesUiEventBus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe FilesUiEventBus() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means Java already created this object and bound this peer, so a
            // second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
