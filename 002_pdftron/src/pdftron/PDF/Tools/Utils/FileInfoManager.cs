/*
 * Managed peer for the Java FileInfoManager class. Its one method, AddFile, forwards a Context and
 * a FileInfo to Java's addFile. Instances come only from wrapping Java objects through the handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using pdftron.PDF.Model;

namespace pdftron.PDF.Tools.Utils
{
    // Keeps a list of files, such as the recent or the favourite files.
    [Register("com/pdftron/pdf/utils/FileInfoManager", DoNotGenerateAcw = true)]
    public class FileInfoManager : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/pdf/utils/FileInfoManager", typeof(FileInfoManager));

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

        protected FileInfoManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Context and the FileInfo are passed to Java as they are; the Java object decides
        /// what adding a file does.
        /// </summary>
        [Register("addFile", "(Landroid/content/Context;Lcom/pdftron/pdf/model/FileInfo;)V", "")]
        public unsafe void AddFile(Android.Content.Context p0, FileInfo p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null context or file is passed as Java null; otherwise the wrappers' existing
            // handles are passed, so nothing has to be released afterwards.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
            // If this peer's type is a managed subclass, Java's addFile is called nonvirtually, so
            // an override that calls base does not loop back into itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod("addFile.(Landroid/content/Context;Lcom/pdftron/pdf/model/FileInfo;)V", this, __args);
        }
    }
}
