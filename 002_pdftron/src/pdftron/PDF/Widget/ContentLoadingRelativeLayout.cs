/*
 * Managed peer for the Java ContentLoadingRelativeLayout. On the managed side it derives from
 * Android's ViewGroup. It has only the wrapping constructor, so instances come from layouts Java
 * has already created, such as inflated views.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF.Widget
{
    // The layout a list shows while its content loads.
    [Register("com/pdftron/pdf/widget/ContentLoadingRelativeLayout", DoNotGenerateAcw = true)]
    public class ContentLoadingRelativeLayout : Android.Views.ViewGroup
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/pdf/widget/ContentLoadingRelativeLayout", typeof(ContentLoadingRelativeLayout));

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

        /// <summary>
        /// The transfer value decides whether the wrapper takes over the given reference.
        /// </summary>
        protected ContentLoadingRelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
