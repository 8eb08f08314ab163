/*
 * Abstract managed peer for the Java CustomAsyncTask class. It has only the wrapping constructor,
 * so managed instances exist either by wrapping a Java object or as managed subclasses that must
 * supply DoInBackground.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF.Tools.Utils
{
    // Base of the viewer library's background tasks; subclasses do their work in DoInBackground.
    [Register("com/pdftron/pdf/utils/CustomAsyncTask", DoNotGenerateAcw = true)]
    public abstract class CustomAsyncTask : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/pdf/utils/CustomAsyncTask", typeof(CustomAsyncTask));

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

        protected CustomAsyncTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// In Java it takes an Object array and returns an Object. Because of params, managed
        /// callers can pass the arguments one by one, and they arrive as that array.
        /// </summary>
        [Register("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "")]
        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] p0);
    }
}
