/*
 * Managed peer for the Java ExternalFileInfo class, with one read-only Uri property that asks the
 * Java object on each access. Instances come only from wrapping existing Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF.Model
{
    // Describes a file or folder outside the local file system, known by its Uri.
    [Register("com/pdftron/pdf/model/ExternalFileInfo", DoNotGenerateAcw = true)]
    public class ExternalFileInfo : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/pdf/model/ExternalFileInfo", typeof(ExternalFileInfo));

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

        protected ExternalFileInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe Android.Net.Uri Uri
        {
            // Each read calls getUri on the Java object. The wrapper takes over the returned local
            // reference, and a Java null comes back as null.
            [Register("getUri", "()Landroid/net/Uri;", "")]
            get { return GetObject<Android.Net.Uri>(_members.InstanceMethods.InvokeVirtualObjectMethod("getUri.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
