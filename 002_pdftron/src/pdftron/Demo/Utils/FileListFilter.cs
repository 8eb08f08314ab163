/*
 * FileListFilter is a .NET peer for a Java Android Filter subclass that filters a list of file
 * entries and reports results to a publish listener. It exposes five result-code constants, a
 * constructor that builds the Java object from a list, a listener and a third object, overrides of
 * PerformFiltering and PublishResults, and two methods that switch file types on or off in the
 * filter. Each managed method forwards to the Java method of the same name through the shared
 * _members table. Each static n_ method, paired with a lazily built delegate, lets Java call back
 * into managed overrides. The nested event-args and implementor classes turn
 * OnFilterResultsPublished calls into a .NET EventHandler event.
 */
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Java.Interop;
using System;

namespace pdftron.Demo.Utils
{
    [global::Java.Interop.JavaTypeParameters(new string[] { "FileInfo extends com.pdftron.pdf.model.BaseFileInfo" })]
    [global::Android.Runtime.Register("com/pdftron/demo/utils/FileListFilter", DoNotGenerateAcw=true)]
    public partial class FileListFilter : Filter
    {
        // As C# const values these are compiled into calling assemblies, so they must match the
        // Java fields named in Register; the codes run from 0 to 4.
        [Register("FILTER_RESULT_EMPTY_ORIGINAL_LIST")]
        public const int FilterResultEmptyOriginalList = 1;

        [Register("FILTER_RESULT_FAILURE")]
        public const int FilterResultFailure = 4;

        [Register("FILTER_RESULT_NO_ITEMS_OF_SELECTED_FILE_TYPES")]
        public const int FilterResultNoItemsOfSelectedFileTypes = 3;

        [Register("FILTER_RESULT_NO_STRING_MATCH")]
        public const int FilterResultNoStringMatch = 2;

        [Register("FILTER_RESULT_SUCCESS")]
        public const int FilterResultSuccess = 0;

        // Every InstanceMethods call below resolves its Java method through this table, keyed by
        // the JNI name plus signature string.
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/demo/utils/FileListFilter", typeof(FileListFilter));

        // One cached delegate per overridable Java method, each filled on first request by its
        // Get...Handler method.
        static Delegate cb_performFiltering_Ljava_lang_CharSequence_;
        static Delegate cb_publishResults_Ljava_lang_CharSequence_Landroid_widget_Filter_FilterResults_;
        static Delegate cb_setFileTypeEnabledInFilter_IZ;
        static Delegate cb_setFileTypeEnabledInFilterFromSettings_Landroid_content_Context_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // Unlike the listener invoker, the threshold class here is the declared Java class itself,
        // taken from _members.
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Used when a wrapper is made for an already existing Java object; no Java constructor
        // runs on this path.
        protected FileListFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(Ljava/util/List;Lcom/pdftron/demo/utils/FileListFilter$FilterPublishListener;Ljava/lang/Object;)V", "")]
        public unsafe FileListFilter(System.Collections.IList p0, IFilterPublishListener p1, Java.Lang.Object p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object already backs this instance, so creating
            // another one is skipped.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // The managed list becomes a local Java list reference, and the finally block frees it
            // even if construction throws.
            IntPtr native_p0 = JavaList.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                // A null listener or third argument is passed to Java as a null reference.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : p2.Handle);
                // StartCreateInstance receives the runtime type, so a managed subclass creates an
                // object of its own Java class. SetHandle binds this wrapper to the returned local
                // reference and takes ownership of it, and only after that does
                // FinishCreateInstance complete construction with the same arguments.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;Lcom/pdftron/demo/utils/FileListFilter$FilterPublishListener;Ljava/lang/Object;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;Lcom/pdftron/demo/utils/FileListFilter$FilterPublishListener;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetPerformFiltering_Ljava_lang_CharSequence_Handler()
        {
            if (cb_performFiltering_Ljava_lang_CharSequence_ == null)
                cb_performFiltering_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_PerformFiltering_Ljava_lang_CharSequence_);
            return cb_performFiltering_Ljava_lang_CharSequence_;
        }

        // Entry point when Java calls performFiltering; the managed result is handed back as a new
        // local reference for Java to consume.
        static IntPtr n_PerformFiltering_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FileListFilter __this = global::Java.Lang.Object.GetObject<FileListFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PerformFiltering(p0));
        }

        [Register("performFiltering", "(Ljava/lang/CharSequence;)Landroid/widget/Filter$FilterResults;", "GetPerformFiltering_Ljava_lang_CharSequence_Handler")]
        protected override unsafe Filter.FilterResults PerformFiltering(Java.Lang.ICharSequence p0)
        {
            // The query's local reference is freed in the finally block whether the Java call
            // returns or throws.
            IntPtr native_p0 = CharSequence.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("performFiltering.(Ljava/lang/CharSequence;)Landroid/widget/Filter$FilterResults;", this, __args);
                return global::Java.Lang.Object.GetObject<Filter.FilterResults>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetPublishResults_Ljava_lang_CharSequence_Landroid_widget_Filter_FilterResults_Handler()
        {
            if (cb_publishResults_Ljava_lang_CharSequence_Landroid_widget_Filter_FilterResults_ == null)
                cb_publishResults_Ljava_lang_CharSequence_Landroid_widget_Filter_FilterResults_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_PublishResults_Ljava_lang_CharSequence_Landroid_widget_Filter_FilterResults_);
            return cb_publishResults_Ljava_lang_CharSequence_Landroid_widget_Filter_FilterResults_;
        }

        // Entry point when Java calls publishResults; the query and results objects are wrapped
        // without taking ownership.
        static void n_PublishResults_Ljava_lang_CharSequence_Landroid_widget_Filter_FilterResults_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            FileListFilter __this = global::Java.Lang.Object.GetObject<FileListFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(native_p0, JniHandleOwnership.DoNotTransfer);
            Filter.FilterResults p1 = global::Java.Lang.Object.GetObject<Filter.FilterResults>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.PublishResults(p0, p1);
        }

        [Register("publishResults", "(Ljava/lang/CharSequence;Landroid/widget/Filter$FilterResults;)V", "GetPublishResults_Ljava_lang_CharSequence_Landroid_widget_Filter_FilterResults_Handler")]
        protected override unsafe void PublishResults(Java.Lang.ICharSequence p0, Filter.FilterResults p1)
        {
            IntPtr native_p0 = CharSequence.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // The results object is passed by its existing handle, so only the query's new
                // local reference needs deleting afterwards.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("publishResults.(Ljava/lang/CharSequence;Landroid/widget/Filter$FilterResults;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetSetFileTypeEnabledInFilter_IZHandler()
        {
            if (cb_setFileTypeEnabledInFilter_IZ == null)
                cb_setFileTypeEnabledInFilter_IZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool>)n_SetFileTypeEnabledInFilter_IZ);
            return cb_setFileTypeEnabledInFilter_IZ;
        }

        // Java's int and boolean arrive as int and bool and are forwarded unchanged to the virtual
        // method, which a subclass may override.
        static void n_SetFileTypeEnabledInFilter_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            FileListFilter __this = global::Java.Lang.Object.GetObject<FileListFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFileTypeEnabledInFilter(p0, p1);
        }

        [Register("setFileTypeEnabledInFilter", "(IZ)V", "GetSetFileTypeEnabledInFilter_IZHandler")]
        public virtual unsafe void SetFileTypeEnabledInFilter(int p0, bool p1)
        {
            // Argument order int then boolean matches the (IZ)V signature string.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setFileTypeEnabledInFilter.(IZ)V", this, __args);
        }

        static Delegate GetSetFileTypeEnabledInFilterFromSettings_Landroid_content_Context_Ljava_lang_String_Handler()
        {
            if (cb_setFileTypeEnabledInFilterFromSettings_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_setFileTypeEnabledInFilterFromSettings_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetFileTypeEnabledInFilterFromSettings_Landroid_content_Context_Ljava_lang_String_);
            return cb_setFileTypeEnabledInFilterFromSettings_Landroid_content_Context_Ljava_lang_String_;
        }

        static void n_SetFileTypeEnabledInFilterFromSettings_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            FileListFilter __this = global::Java.Lang.Object.GetObject<FileListFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context p0 = global::Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a managed string; the Java reference itself
            // stays owned by the caller.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetFileTypeEnabledInFilterFromSettings(p0, p1);
        }

        [Register("setFileTypeEnabledInFilterFromSettings", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetFileTypeEnabledInFilterFromSettings_Landroid_content_Context_Ljava_lang_String_Handler")]
        public virtual unsafe void SetFileTypeEnabledInFilterFromSettings(Context p0, string p1)
        {
            // The string gets a new local reference that is freed in finally, while the Context is
            // passed by its existing handle or as null.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFileTypeEnabledInFilterFromSettings.(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        // Carries the two OnFilterResultsPublished arguments unchanged to an event handler: P0 is
        // the list and P1 the int.
        public class FilterPublishEventArgs : EventArgs
        {
            private System.Collections.IList p0;
            private int p1;

            public FilterPublishEventArgs(System.Collections.IList p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            public System.Collections.IList P0
            {
                get { return this.p0; }
            }

            public int P1
            {
                get { return this.p1; }
            }
        }

        // This class has its own registered Java class, so, unlike the invoker, it can be handed
        // to Java as a listener object whose calls reach OnFilterResultsPublished here.
        [global::Android.Runtime.Register("mono/com/pdftron/demo/utils/FileListFilter_FilterPublishListenerImplementor")]
        internal sealed class IFilterPublishListenerImplementor : Java.Lang.Object, IFilterPublishListener
        {
            /// <summary>
            /// Reported as the sender of every raised event.
            /// </summary>
            object sender;

            /// <summary>
            /// A public multicast delegate field; handlers are added and removed by combining
            /// delegates on it.
            /// </summary>
            public EventHandler<FilterPublishEventArgs> Handler;

            /// <summary>
            /// Creates the Java peer through its no-argument constructor and finishes construction
            /// before storing the sender.
            /// </summary>
            public IFilterPublishListenerImplementor(object sender)
                : base(
                    JNIEnv.StartCreateInstance("mono/com/pdftron/demo/utils/FileListFilter_FilterPublishListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            public void OnFilterResultsPublished(System.Collections.IList p0, Int32 p1)
            {
                // Copying the field to a local first means that a handler removed after the null
                // check cannot make the invocation throw NullReferenceException.
                EventHandler<FilterPublishEventArgs> __h = this.Handler;
                if (__h != null)
                    __h(this.sender, new FilterPublishEventArgs(p0, p1));
            }

            internal static bool __IsEmpty(IFilterPublishListenerImplementor value)
            {
                // True when no handlers remain; value is dereferenced, so it must not be null.
                return value.Handler == null;
            }
        }
    }
}
