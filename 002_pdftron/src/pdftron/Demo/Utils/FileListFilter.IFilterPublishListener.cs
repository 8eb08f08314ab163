/*
 * Declares the .NET form of a Java callback interface that receives a list of filtered items
 * together with an int, plus an invoker class that wraps an existing Java object implementing that
 * interface. Calls from .NET go through the invoker's OnFilterResultsPublished, which resolves the
 * Java method ID once and passes the list as a Java list handle. Calls from Java come in through
 * the static n_ method, whose delegate is created lazily by the handler getter named in the
 * Register attribute. The invoker holds a global reference to the wrapped object's class from its
 * constructor until Dispose releases it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace pdftron.Demo.Utils
{
    public partial class FileListFilter
    {
        [global::Android.Runtime.Register("com/pdftron/demo/utils/FileListFilter$FilterPublishListener", "", "pdftron.Demo.Utils.FileListFilter/IFilterPublishListenerInvoker")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "FileInfo" })]
        public interface IFilterPublishListener : IJavaObject, IDisposable
        {
            // Register binds the Java method name and its JNI signature (ArrayList and int in,
            // void out) to the handler getter on the invoker, so that getter's name and the
            // signature string must stay in step with the Java side.
            [Register("onFilterResultsPublished", "(Ljava/util/ArrayList;I)V", "GetOnFilterResultsPublished_Ljava_util_ArrayList_IHandler:pdftron.Demo.Utils.FileListFilter/IFilterPublishListenerInvoker, pdfnet-demo-utils")]
            void OnFilterResultsPublished(System.Collections.IList p0, int p1);
        }

        /// <summary>
        /// DoNotGenerateAcw=true means no Java class is produced for this type; it only wraps Java
        /// objects that already implement the interface.
        /// </summary>
        [global::Android.Runtime.Register("com/pdftron/demo/utils/FileListFilter$FilterPublishListener", DoNotGenerateAcw=true)]
        internal class IFilterPublishListenerInvoker : Java.Lang.Object, IFilterPublishListener
        {
            /// <summary>
            /// Peer member table keyed by the Java interface name; java_class_ref reads the
            /// interface's class handle from it for the type check in Validate.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new JniPeerMembers("com/pdftron/demo/utils/FileListFilter$FilterPublishListener", typeof(IFilterPublishListenerInvoker));

            static Delegate cb_onFilterResultsPublished_Ljava_util_ArrayList_I;

            /// <summary>
            /// Holds the concrete runtime class of the wrapped object, not the interface class, so
            /// method lookup and ThresholdClass use the implementing class.
            /// </summary>
            new IntPtr class_ref;
            /// <summary>
            /// Cached on first call; kept per instance because it is resolved against this
            /// instance's class_ref.
            /// </summary>
            IntPtr id_onFilterResultsPublished_Ljava_util_ArrayList_I;

            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IFilterPublishListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IFilterPublishListener>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, so a handle whose object does not implement
            /// the Java interface throws InvalidCastException before the wrapper takes ownership of
            /// it.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.pdftron.demo.utils.FileListFilter.FilterPublishListener"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // Zeroing the field after deletion makes a repeated Dispose skip DeleteGlobalRef
                // instead of freeing the same reference twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IFilterPublishListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that dies with the current JNI frame;
                // it is promoted to a global reference and the local one is freed at once.
                IntPtr local_ref = JNIEnv.GetObjectClass(((Java.Lang.Object)this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            static Delegate GetOnFilterResultsPublished_Ljava_util_ArrayList_IHandler()
            {
                // The delegate is built once and then reused for every later request.
                if (cb_onFilterResultsPublished_Ljava_util_ArrayList_I == null)
                    cb_onFilterResultsPublished_Ljava_util_ArrayList_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnFilterResultsPublished_Ljava_util_ArrayList_I);
                return cb_onFilterResultsPublished_Ljava_util_ArrayList_I;
            }

            static void n_OnFilterResultsPublished_Ljava_util_ArrayList_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                // DoNotTransfer is used because the references Java passes into a native method
                // stay owned by Java.
                IFilterPublishListener __this = global::Java.Lang.Object.GetObject<IFilterPublishListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                System.Collections.IList p0 = Android.Runtime.JavaList.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnFilterResultsPublished(p0, p1);
            }

            public unsafe void OnFilterResultsPublished(System.Collections.IList p0, Int32 p1)
            {
                if (id_onFilterResultsPublished_Ljava_util_ArrayList_I == IntPtr.Zero)
                    id_onFilterResultsPublished_Ljava_util_ArrayList_I = JNIEnv.GetMethodID(class_ref, "onFilterResultsPublished", "(Ljava/util/ArrayList;I)V");
                // The list becomes a new local Java reference that is deleted after the call, so
                // each call leaves no reference behind.
                IntPtr native_p0 = JavaList.ToLocalJniHandle(p0);
                // Two stack-allocated argument slots, in the order the JNI signature lists them:
                // the list handle, then the int.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_onFilterResultsPublished_Ljava_util_ArrayList_I, __args);
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
