/*
 * Lets managed code create the Java FilesViewModel or wrap an existing one, through the same
 * _members table and constructor pattern as the other peers here. Creating one makes a new Java
 * object with the no-argument constructor and binds it to this managed instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.Demo.Browser
{
    // Holds the files the browser shows; FilesComponent keeps them in order.
    [Register("com/pdftron/demo/browser/FilesViewModel", DoNotGenerateAcw = true)]
    public class FilesViewModel : Java.Lang.Object
    {
        /// <summary>
        /// Keyed by the Java class name and the managed type; the handle and type properties below
        /// are only views onto it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/demo/browser/FilesViewModel", typeof(FilesViewModel));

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

        protected FilesViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe FilesViewModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Set already when Java created the object first and is now activating its managed
            // peer, in which case construction stops here.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binds the new Java object to this peer; with TransferLocalRef the peer takes over
            // the local reference and the caller does not delete it.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
