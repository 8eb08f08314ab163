/*
 * Managed peer for the Java FileInfo class. Its constructor builds the Java object from an int and
 * a java.io.File. The File property asks the Java object for its file on each read. The peer setup
 * matches the other bindings here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF.Model
{
    // Describes a local file for the demo screens: its type and the java.io.File it stands for.
    [Register("com/pdftron/pdf/model/FileInfo", DoNotGenerateAcw = true)]
    public class FileInfo : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/pdf/model/FileInfo", typeof(FileInfo));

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

        protected FileInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ILjava/io/File;)V", "")]
        public unsafe FileInfo(int p0, Java.IO.File p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Nonzero when Java made the object first and is binding this peer, so the constructor
            // must not create another.
            if (Handle != IntPtr.Zero)
                return;
            const string __id = "(ILjava/io/File;)V";
            // Two argument slots on the stack, filled in the Java constructor's order: the int
            // first, then the File.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            // A null File is passed to Java as null; otherwise the wrapper's own handle is passed,
            // so no new reference is made.
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            // Takes over the new object's local reference as this peer's handle, before
            // FinishCreateInstance completes construction with the same arguments.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        public unsafe Java.IO.File File
        {
            // Every read calls getFile. A Java null becomes null, and an already registered peer
            // for that File may be returned.
            [Register("getFile", "()Ljava/io/File;", "")]
            get { return GetObject<Java.IO.File>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFile.()Ljava/io/File;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
