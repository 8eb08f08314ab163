/*
 * Offers only the wrapping constructor, so managed code never creates a DocumentActivity itself
 * and gets instances only from Java objects that already exist. It shares the peer setup of the
 * other bindings here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF.Controls
{
    // The viewer library's reader activity, base of the demo's SimpleReaderActivity.
    [Register("com/pdftron/pdf/controls/DocumentActivity", DoNotGenerateAcw = true)]
    public class DocumentActivity : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/pdf/controls/DocumentActivity", typeof(DocumentActivity));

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
        /// The transfer value decides whether the new wrapper takes over javaReference or leaves it
        /// with the caller.
        /// </summary>
        protected DocumentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
