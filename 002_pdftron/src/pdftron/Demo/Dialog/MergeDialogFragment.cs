/*
 * A C# peer for a Java dialog fragment class: nearly every property and method here forwards
 * through JNI to the Java object, using the shared `_members` table to look up fields and methods
 * by name and type signature. Each overridable Java method has three parts: a static delegate
 * cache, an `n_` callback that turns raw JNI handles into managed objects, and a virtual C# method
 * that calls into Java. Java uses the callback when a C# subclass overrides the method; C# code
 * calls the virtual method. The nested listener types work in both directions. The invoker lets C#
 * call a Java listener. The implementor lets Java raise an `OnMergeConfirmed` event on C#
 * handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;

using pdftron.PDF.Model;
using Java.Lang;
using Java.IO;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Runtime;

namespace pdftron.Demo.Dialog
{
    /// <summary>
    /// `Register` maps this type to the named Java class. `DoNotGenerateAcw = true` means no
    /// Android callable wrapper is produced for it, because the Java class already exists and this
    /// type only wraps it.
    /// </summary>
    [Register("com/pdftron/demo/dialog/MergeDialogFragment", DoNotGenerateAcw = true)]
    public class MergeDialogFragment : Android.Support.V4.App.DialogFragment, Android.Support.V7.Widget.Toolbar.IOnMenuItemClickListener, FilePickerDialogFragment.IMultipleFilesListener
    {
        /// <summary>
        /// `BundleFileNames`, `BundleFilePaths`, `BundleFileTypes` and `BundleScreenId` are string
        /// keys for an Android Bundle. Each `Register` name ties the constant to the Java static
        /// field of that name.
        /// </summary>
        [Register("BUNDLE_FILE_NAMES")]
        protected const string BundleFileNames = "file_names";
        [Register("BUNDLE_FILE_PATHS")]
        protected const string BundleFilePaths = "file_paths";
        [Register("BUNDLE_FILE_TYPES")]
        protected const string BundleFileTypes = "file_types";
        [Register("BUNDLE_SCREEN_ID")]
        protected const string BundleScreenId = "screen_id";

        /// <summary>
        /// A request code with value 0, bound by name to the Java static field
        /// `SELECT_FILE_REQUEST`.
        /// </summary>
        [Register("SELECT_FILE_REQUEST")]
        protected const int SelectFileRequest = 0;

        /// <summary>
        /// Reads and writes the Java instance field `mFileList` directly, and the descriptor fixes
        /// its type as `java.util.ArrayList`. Each get returns a new managed wrapper around the
        /// Java list. That wrapper takes over the local reference (`TransferLocalRef`), so the
        /// caller does not release it.
        /// </summary>
        [Register("mFileList")]
        protected System.Collections.IList MFileList
        {
            get
            {
                return Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("mFileList.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts the managed list into a Java list local reference so it can be stored
                // in the field.
                IntPtr native_value = Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mFileList.Ljava/util/ArrayList;", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    // Only the temporary local reference is deleted. The Java field keeps its own
                    // reference, so the stored list stays alive after this call.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Reads and writes the Java int field `mInitialNumInvalid`, where the `.I` suffix is the
        /// JNI descriptor for int. No value is cached on the C# side, so every access crosses JNI.
        /// </summary>
        [Register("mInitialNumInvalid")]
        protected int MInitialNumInvalid
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mInitialNumInvalid.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mInitialNumInvalid.I", this, value);
            }
        }

        /// <summary>
        /// Same access pattern as `MFileList`, applied to the Java field `mSelectedFileList`. The
        /// getter wraps a fresh local reference, and the setter converts, stores, then frees its
        /// local reference.
        /// </summary>
        [Register("mSelectedFileList")]
        protected System.Collections.IList MSelectedFileList
        {
            get
            {
                return Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("mSelectedFileList.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mSelectedFileList.Ljava/util/ArrayList;", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same access pattern as `MFileList`, applied to the Java field `mTempFileList`.
        /// </summary>
        [Register("mTempFileList")]
        protected System.Collections.IList MTempFileList
        {
            get
            {
                return Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("mTempFileList.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mTempFileList.Ljava/util/ArrayList;", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Handle of the Java class object taken from `_members`, for use by other code in this
        /// assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Tells the runtime which member table to use for this object, so field and method lookups
        /// resolve against this Java class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return MergeDialogFragment._members;
            }
        }

        /// <summary>
        /// Together with `ThresholdType`, lets the runtime tell whether the current object is
        /// exactly this type or a C# subclass. That decides whether a call is dispatched virtually
        /// or non-virtually.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Activation constructor, used by the runtime when it needs a managed wrapper for an
        /// existing Java instance. `transfer` says whether this wrapper takes ownership of the
        /// given reference.
        /// </summary>
        protected MergeDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The `Register` entry binds this constructor to the Java no-argument constructor `()V`.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe MergeDialogFragment()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the runtime already attached this wrapper to an existing
            // Java object, for example when Java created the instance. Returning here avoids
            // creating a second Java object.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Passing `GetType()` lets a C# subclass create an instance of its own Java class
            // rather than the base one.
            Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is set between allocation and the Java constructor call. Any Java virtual
            // calls made during construction can then find this managed instance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cache for the callback delegate, built on the first request and reused after that.
        /// </summary>
        private static Delegate cb_addInitialFiles_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_util_ArrayList_;
        /// <summary>
        /// The runtime looks up this handler by the name given in the `Register` attribute of
        /// `AddInitialFiles`, and binds the returned delegate to the Java method when a subclass
        /// overrides it.
        /// </summary>
        private static Delegate GetAddInitialFiles_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_util_ArrayList_Handler()
        {
            if (cb_addInitialFiles_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_util_ArrayList_ == null)
            {
                cb_addInitialFiles_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_AddInitialFiles_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_util_ArrayList_);
            }
            return cb_addInitialFiles_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Called from Java when a C# subclass overrides `addInitialFiles`. `DoNotTransfer` is used
        /// because the Java caller still owns the handles. The three lists arrive in the order
        /// `Integer` list, `String` list, `String` list, and are passed on in that same order.
        /// </summary>
        private static void n_AddInitialFiles_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            IList<Java.Lang.Integer> p0 = JavaList<Java.Lang.Integer>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            IList<string> p1 = JavaList<string>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            IList<string> p2 = JavaList<string>.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer);

            __this.AddInitialFiles(p0, p1, p2);
        }

        /// <summary>
        /// Converts each of the three lists into a Java `ArrayList` local reference and calls the
        /// Java method with them. When a C# subclass calls this as its base implementation,
        /// `InvokeVirtualVoidMethod` uses a non-virtual call, so the call does not loop back
        /// through `n_AddInitialFiles`.
        /// </summary>
        [Register("addInitialFiles", "(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/util/ArrayList;)V", "GetAddInitialFiles_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_util_ArrayList_Handler")]
        protected virtual unsafe void AddInitialFiles(IList<Java.Lang.Integer> p0, IList<string> p1, IList<string> p2)
        {
            IntPtr native_p0 = Android.Runtime.JavaList<Java.Lang.Integer>.ToLocalJniHandle(p0);
            IntPtr native_p1 = Android.Runtime.JavaList<string>.ToLocalJniHandle(p1);
            IntPtr native_p2 = Android.Runtime.JavaList<string>.ToLocalJniHandle(p2);
            try
            {
                // The argument array is allocated on the stack with `stackalloc`. It stays valid
                // only until this method returns, which covers the synchronous JNI call.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new Java.Interop.JniArgumentValue(native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addInitialFiles.(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/util/ArrayList;)V", this, __args);
            }
            finally
            {
                // These deletions sit in a finally block, so the local references are released
                // even if the Java method throws.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// Delegate cache for the one-argument `canAddFile` overload. It is kept apart from the
        /// two-argument overload because the two Java signatures differ.
        /// </summary>
        private static Delegate cb_canAddFile_Lcom_pdftron_pdf_model_FileInfo_;
        private static Delegate GetCanAddFile_Lcom_pdftron_pdf_model_FileInfo_Handler()
        {
            if (cb_canAddFile_Lcom_pdftron_pdf_model_FileInfo_ == null)
            {
                cb_canAddFile_Lcom_pdftron_pdf_model_FileInfo_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_CanAddFile_Lcom_pdftron_pdf_model_FileInfo_);
            }
            return cb_canAddFile_Lcom_pdftron_pdf_model_FileInfo_;
        }

        /// <summary>
        /// Wraps the incoming `FileInfo` handle without taking ownership, and returns the
        /// override's result to Java as the JNI boolean.
        /// </summary>
        private static bool n_CanAddFile_Lcom_pdftron_pdf_model_FileInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            FileInfo p0 = Java.Lang.Object.GetObject<FileInfo>(native_p0, JniHandleOwnership.DoNotTransfer);

            bool __ret = __this.CanAddFile(p0);
            return __ret;
        }

        /// <summary>
        /// A null `FileInfo` is sent as `IntPtr.Zero`, which Java receives as null. The Java
        /// method's boolean comes back unchanged.
        /// </summary>
        [Register("canAddFile", "(Lcom/pdftron/pdf/model/FileInfo;)Z", "GetCanAddFile_Lcom_pdftron_pdf_model_FileInfo_Handler")]
        protected virtual unsafe bool CanAddFile(FileInfo p0)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("canAddFile.(Lcom/pdftron/pdf/model/FileInfo;)Z", this, __args);
        }

        /// <summary>
        /// The `Z` suffix marks the overload whose extra parameter is a Java boolean.
        /// </summary>
        private static Delegate cb_canAddFile_Lcom_pdftron_pdf_model_FileInfo_Z;
        private static Delegate GetCanAddFile_Lcom_pdftron_pdf_model_FileInfo_ZHandler()
        {
            if (cb_canAddFile_Lcom_pdftron_pdf_model_FileInfo_Z == null)
            {
                cb_canAddFile_Lcom_pdftron_pdf_model_FileInfo_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, bool>)n_CanAddFile_Lcom_pdftron_pdf_model_FileInfo_Z);
            }
            return cb_canAddFile_Lcom_pdftron_pdf_model_FileInfo_Z;
        }

        /// <summary>
        /// Java passes the boolean argument as a plain value, so only the `FileInfo` handle needs
        /// wrapping.
        /// </summary>
        private static bool n_CanAddFile_Lcom_pdftron_pdf_model_FileInfo_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            FileInfo p0 = Java.Lang.Object.GetObject<FileInfo>(native_p0, JniHandleOwnership.DoNotTransfer);

            bool __ret = __this.CanAddFile(p0, p1);
            return __ret;
        }

        /// <summary>
        /// Builds a two-slot argument array, with the `FileInfo` handle or zero first and the
        /// boolean second, to match the signature `(Lcom/pdftron/pdf/model/FileInfo;Z)Z`.
        /// </summary>
        [Register("canAddFile", "(Lcom/pdftron/pdf/model/FileInfo;Z)Z", "GetCanAddFile_Lcom_pdftron_pdf_model_FileInfo_ZHandler")]
        protected virtual unsafe bool CanAddFile(FileInfo p0, bool p1)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
            __args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new Java.Interop.JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("canAddFile.(Lcom/pdftron/pdf/model/FileInfo;Z)Z", this, __args);
        }

        /// <summary>
        /// Delegate cache for the no-argument `handleAddDocument`.
        /// </summary>
        private static Delegate cb_handleAddDocument;
        private static Delegate GetHandleAddDocumentHandler()
        {
            if (cb_handleAddDocument == null)
            {
                cb_handleAddDocument = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_HandleAddDocument);
            }
            return cb_handleAddDocument;
        }

        private static void n_HandleAddDocument(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HandleAddDocument();
        }

        /// <summary>
        /// No arguments are passed, so a null argument pointer is given to the JNI call.
        /// </summary>
        [Register("handleAddDocument", "()V", "GetHandleAddDocumentHandler")]
        protected virtual unsafe void HandleAddDocument()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("handleAddDocument.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for `initParams`, which takes the merge listener.
        /// </summary>
        private static Delegate cb_initParams_Lcom_pdftron_demo_dialog_MergeDialogFragment_MergeDialogFragmentListener_;
        private static Delegate GetInitParams_Lcom_pdftron_demo_dialog_MergeDialogFragment_MergeDialogFragmentListener_Handler()
        {
            if (cb_initParams_Lcom_pdftron_demo_dialog_MergeDialogFragment_MergeDialogFragmentListener_ == null)
            {
                cb_initParams_Lcom_pdftron_demo_dialog_MergeDialogFragment_MergeDialogFragmentListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InitParams_Lcom_pdftron_demo_dialog_MergeDialogFragment_MergeDialogFragmentListener_);
            }
            return cb_initParams_Lcom_pdftron_demo_dialog_MergeDialogFragment_MergeDialogFragmentListener_;
        }

        /// <summary>
        /// Resolves the listener handle to a managed `IMergeDialogFragmentListener`. For a
        /// Java-implemented listener this goes through `IMergeDialogFragmentListenerInvoker`, as
        /// named in the interface's `Register` attribute.
        /// </summary>
        private static void n_InitParams_Lcom_pdftron_demo_dialog_MergeDialogFragment_MergeDialogFragmentListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            MergeDialogFragment.IMergeDialogFragmentListener p0 = Java.Lang.Object.GetObject<MergeDialogFragment.IMergeDialogFragmentListener>(native_p0, JniHandleOwnership.DoNotTransfer);

            __this.InitParams(p0);
        }

        /// <summary>
        /// Passes the listener to Java, with null sent as a Java null. The cast to
        /// `Java.Lang.Object` means a non-null listener must derive from that class; a type that
        /// only implements `IJavaObject` throws `InvalidCastException` here.
        /// </summary>
        [Register("initParams", "(Lcom/pdftron/demo/dialog/MergeDialogFragment$MergeDialogFragmentListener;)V", "GetInitParams_Lcom_pdftron_demo_dialog_MergeDialogFragment_MergeDialogFragmentListener_Handler")]
        public virtual unsafe void InitParams(MergeDialogFragment.IMergeDialogFragmentListener p0)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("initParams.(Lcom/pdftron/demo/dialog/MergeDialogFragment$MergeDialogFragmentListener;)V", this, __args);
        }

        /// <summary>
        /// Calls the static Java factory with a `FileInfo` list and an int. `p0` is copied into a
        /// Java list local reference that is freed in the finally block. The returned local
        /// reference is handed to `GetObject` with `TransferLocalRef`, so the wrapper returned to
        /// the caller owns it.
        /// </summary>
        [Register("newInstance", "(Ljava/util/ArrayList;I)Lcom/pdftron/demo/dialog/MergeDialogFragment;", "")]
        public static unsafe MergeDialogFragment NewInstance(IList<FileInfo> p0, int p1)
        {
            IntPtr native_p0 = Android.Runtime.JavaList<FileInfo>.ToLocalJniHandle(p0);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new Java.Interop.JniArgumentValue(p1);
                Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("newInstance.(Ljava/util/ArrayList;I)Lcom/pdftron/demo/dialog/MergeDialogFragment;", __args);
                return Java.Lang.Object.GetObject<MergeDialogFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for the no-argument `onFilesReordered`.
        /// </summary>
        private static Delegate cb_onFilesReordered;
        private static Delegate GetOnFilesReorderedHandler()
        {
            if (cb_onFilesReordered == null)
            {
                cb_onFilesReordered = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnFilesReordered);
            }
            return cb_onFilesReordered;
        }

        private static void n_OnFilesReordered(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnFilesReordered();
        }

        /// <summary>
        /// Forwards to the Java method `onFilesReordered`. It is public and virtual, so a C#
        /// subclass can override it and Java will then reach the override through
        /// `n_OnFilesReordered`.
        /// </summary>
        [Register("onFilesReordered", "()V", "GetOnFilesReorderedHandler")]
        public virtual unsafe void OnFilesReordered()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onFilesReordered.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for `onFilterResultsPublished`, which takes a single int.
        /// </summary>
        private static Delegate cb_onFilterResultsPublished_I;
        private static Delegate GetOnFilterResultsPublished_IHandler()
        {
            if (cb_onFilterResultsPublished_I == null)
            {
                cb_onFilterResultsPublished_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnFilterResultsPublished_I);
            }
            return cb_onFilterResultsPublished_I;
        }

        private static void n_OnFilterResultsPublished_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnFilterResultsPublished(p0);
        }

        /// <summary>
        /// The int is passed as a plain JNI value; no reference handling is needed.
        /// </summary>
        [Register("onFilterResultsPublished", "(I)V", "GetOnFilterResultsPublished_IHandler")]
        public virtual unsafe void OnFilterResultsPublished(int p0)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onFilterResultsPublished.(I)V", this, __args);
        }

        /// <summary>
        /// Delegate cache for the `Toolbar.IOnMenuItemClickListener` method that this class
        /// implements.
        /// </summary>
        private static Delegate cb_onMenuItemClick_Landroid_view_MenuItem_;
        private static Delegate GetOnMenuItemClick_Landroid_view_MenuItem_Handler()
        {
            if (cb_onMenuItemClick_Landroid_view_MenuItem_ == null)
            {
                cb_onMenuItemClick_Landroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_OnMenuItemClick_Landroid_view_MenuItem_);
            }
            return cb_onMenuItemClick_Landroid_view_MenuItem_;
        }

        /// <summary>
        /// Wraps the clicked `IMenuItem` without taking ownership, then returns the override's
        /// boolean to the toolbar.
        /// </summary>
        private static bool n_OnMenuItemClick_Landroid_view_MenuItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            Android.Views.IMenuItem p0 = Java.Lang.Object.GetObject<Android.Views.IMenuItem>(native_p0, JniHandleOwnership.DoNotTransfer);

            bool __ret = __this.OnMenuItemClick(p0);
            return __ret;
        }

        /// <summary>
        /// Forwards the menu item, or null, to the Java `onMenuItemClick` and returns its boolean
        /// unchanged.
        /// </summary>
        [Register("onMenuItemClick", "(Landroid/view/MenuItem;)Z", "GetOnMenuItemClick_Landroid_view_MenuItem_Handler")]
        public virtual unsafe bool OnMenuItemClick(Android.Views.IMenuItem p0)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onMenuItemClick.(Landroid/view/MenuItem;)Z", this, __args);
        }

        /// <summary>
        /// Delegate cache for `onMultipleFilesSelected`, which implements
        /// `FilePickerDialogFragment.IMultipleFilesListener`.
        /// </summary>
        private static Delegate cb_onMultipleFilesSelected_ILjava_util_ArrayList_;
        private static Delegate GetOnMultipleFilesSelected_ILjava_util_ArrayList_Handler()
        {
            if (cb_onMultipleFilesSelected_ILjava_util_ArrayList_ == null)
            {
                cb_onMultipleFilesSelected_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnMultipleFilesSelected_ILjava_util_ArrayList_);
            }
            return cb_onMultipleFilesSelected_ILjava_util_ArrayList_;
        }

        /// <summary>
        /// The int argument comes first and is passed through as is. The second argument, a
        /// `FileInfo` list, is wrapped without taking ownership.
        /// </summary>
        private static void n_OnMultipleFilesSelected_ILjava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            IList<FileInfo> p1 = JavaList<FileInfo>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);

            __this.OnMultipleFilesSelected(p0, p1);
        }

        /// <summary>
        /// Sends the int and a Java copy of the file list. The list's local reference is released
        /// in finally whether or not the Java call throws.
        /// </summary>
        [Register("onMultipleFilesSelected", "(ILjava/util/ArrayList;)V", "GetOnMultipleFilesSelected_ILjava_util_ArrayList_Handler")]
        public virtual unsafe void OnMultipleFilesSelected(int p0, IList<FileInfo> p1)
        {
            IntPtr native_p1 = Android.Runtime.JavaList<FileInfo>.ToLocalJniHandle(p1);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(p0);
                __args[1] = new Java.Interop.JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onMultipleFilesSelected.(ILjava/util/ArrayList;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Delegate cache for `onShowFileInfo`, which takes an int.
        /// </summary>
        private static Delegate cb_onShowFileInfo_I;
        private static Delegate GetOnShowFileInfo_IHandler()
        {
            if (cb_onShowFileInfo_I == null)
            {
                cb_onShowFileInfo_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnShowFileInfo_I);
            }
            return cb_onShowFileInfo_I;
        }

        /// <summary>
        /// Routes a Java call to the managed `OnShowFileInfo` override.
        /// </summary>
        private static void n_OnShowFileInfo_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnShowFileInfo(p0);
        }

        [Register("onShowFileInfo", "(I)V", "GetOnShowFileInfo_IHandler")]
        public virtual unsafe void OnShowFileInfo(int p0)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onShowFileInfo.(I)V", this, __args);
        }

        /// <summary>
        /// Delegate cache for `updateSpanCount`, which takes an int.
        /// </summary>
        private static Delegate cb_updateSpanCount_I;
        private static Delegate GetUpdateSpanCount_IHandler()
        {
            if (cb_updateSpanCount_I == null)
            {
                cb_updateSpanCount_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_UpdateSpanCount_I);
            }
            return cb_updateSpanCount_I;
        }

        private static void n_UpdateSpanCount_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<MergeDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateSpanCount(p0);
        }

        /// <summary>
        /// Forwards the int to the Java method `updateSpanCount`.
        /// </summary>
        [Register("updateSpanCount", "(I)V", "GetUpdateSpanCount_IHandler")]
        public virtual unsafe void UpdateSpanCount(int p0)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateSpanCount.(I)V", this, __args);
        }

        /// <summary>
        /// Member lookup table for this class. Nearly every field access, constructor, method call
        /// and class handle above resolves through it. The class name must match the one in the
        /// type's `Register` attribute, or lookups fail at run time.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/pdftron/demo/dialog/MergeDialogFragment", typeof(MergeDialogFragment));

        /// <summary>
        /// Wraps a Java object that implements the listener interface, so C# code can call its
        /// `onMergeConfirmed`. The runtime selects this type through the interface's `Register`
        /// attribute.
        /// </summary>
        [Register("com/pdftron/demo/dialog/MergeDialogFragment$MergeDialogFragmentListener", DoNotGenerateAcw = true)]
        internal class IMergeDialogFragmentListenerInvoker : Java.Lang.Object, IMergeDialogFragmentListener, IJavaObject, IDisposable
        {
            /// <summary>
            /// Global reference to the wrapped object's actual runtime class, not the interface. It
            /// is used for method-ID lookups, owned by this instance, and released in `Dispose`.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The interface's class handle, used only by `Validate`.
            /// </summary>
            static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Returns the object's own class rather than the interface class, so threshold checks
            /// compare against the real implementation.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Entry point for converting a raw handle into an `IMergeDialogFragmentListener`. The
            /// runtime reuses an existing managed peer when there is one.
            /// </summary>
            public static IMergeDialogFragmentListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IMergeDialogFragmentListener>(handle, transfer);
            }

            /// <summary>
            /// Runs as the base-constructor argument, so a wrong type fails before any wrapper
            /// state exists. Under JNI rules, `IsInstanceOf` reports true for a null handle, so
            /// null passes this check.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.pdftron.demo.dialog.MergeDialogFragment.MergeDialogFragmentListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and zeroes the field before calling base
            /// disposal. A second `Dispose` then sees zero and skips the delete.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Converts the object's class into a global reference. A local reference stops being
            /// valid once the current native frame ends, and this one must outlive the constructor;
            /// the local reference is then freed at once.
            /// </summary>
            public IMergeDialogFragmentListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Delegate cache used when Java calls `onMergeConfirmed` on a C# class that implements
            /// the listener interface. The interface's `Register` attribute names this handler.
            /// </summary>
            static Delegate cb_onMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_;
            static Delegate GetOnMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_Handler()
            {
                if (cb_onMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_ == null)
                {
                    cb_onMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_);
                }
                return cb_onMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the two `FileInfo` lists and the string from Java without taking ownership,
            /// then passes them in the same order to the managed implementation.
            /// </summary>
            static void n_OnMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                var __this = Java.Lang.Object.GetObject<MergeDialogFragment.IMergeDialogFragmentListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

                IList<FileInfo> p0 = JavaList<FileInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                IList<FileInfo> p1 = JavaList<FileInfo>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
                string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);

                __this.OnMergeConfirmed(p0, p1, p2);
            }

            /// <summary>
            /// Method ID, looked up on the first call against this instance's `class_ref` and then
            /// reused for later calls on the same invoker.
            /// </summary>
            IntPtr id_onMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_;
            public unsafe void OnMergeConfirmed(IList<FileInfo> p0, IList<FileInfo> p1, string p2)
            {
                if (this.id_onMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_ == IntPtr.Zero)
                    this.id_onMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onMergeConfirmed", "(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/lang/String;)V");
                // Both lists and the string are converted into fresh Java local references for
                // this single call.
                IntPtr native_p0 = JavaList<FileInfo>.ToLocalJniHandle(p0);
                IntPtr native_p1 = JavaList<FileInfo>.ToLocalJniHandle(p1);
                IntPtr native_p2 = JNIEnv.NewString(p2);
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                // A virtual call on the object's own handle, which dispatches to the Java
                // implementation of onMergeConfirmed.
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_, __args);
                // Only these temporary local references are freed. A Java listener that stores the
                // lists or string holds its own references to them.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
            /// <summary>
            /// This shadows the outer class's _members, so members of the invoker resolve against
            /// the listener interface, not the dialog class.
            /// </summary>
            internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/pdftron/demo/dialog/MergeDialogFragment$MergeDialogFragmentListener", typeof(MergeDialogFragment.IMergeDialogFragmentListenerInvoker));
        }

        /// <summary>
        /// Carries the three `onMergeConfirmed` arguments to C# event handlers. It stores them
        /// unchanged and exposes them through read-only properties named after their positions.
        /// </summary>
        public class MergeDialogFragmentEventArgs : EventArgs
        {
            private IList<FileInfo> p0;
            private IList<FileInfo> p1;
            private string p2;
            public MergeDialogFragmentEventArgs(IList<FileInfo> p0, IList<FileInfo> p1, string p2)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            public IList<FileInfo> P0
            {
                get
                {
                    return p0;
                }
            }

            public IList<FileInfo> P1
            {
                get
                {
                    return p1;
                }
            }

            public string P2
            {
                get
                {
                    return p2;
                }
            }

        }
        /// <summary>
        /// A Java-visible object whose `onMergeConfirmed` calls are turned into invocations of the
        /// C# `Handler` delegate. It is registered under its own Java class name so Java can create
        /// and call it.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/pdftron/demo/dialog/MergeDialogFragment_MergeDialogFragmentListenerImplementor")]
        internal sealed class IMergeDialogFragmentListenerImplementor : Java.Lang.Object, IMergeDialogFragmentListener
        {

            object sender;

            /// <summary>
            /// Creates the matching Java object with its no-argument constructor, then keeps
            /// `sender`, which is passed as the sender of every raised event.
            /// </summary>
            public IMergeDialogFragmentListenerImplementor(object sender)
                : base(
                    JNIEnv.StartCreateInstance("mono/com/pdftron/demo/dialog/MergeDialogFragment_MergeDialogFragmentListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// A public multicast delegate. When it is null, merge confirmations are dropped
            /// silently.
            /// </summary>
            public EventHandler<MergeDialogFragment.MergeDialogFragmentEventArgs> Handler;

            public void OnMergeConfirmed(IList<FileInfo> p0, IList<FileInfo> p1, string p2)
            {
                // Copies the delegate to a local first, so a handler removed on another thread
                // between the null check and the call cannot cause a null invocation.
                EventHandler<MergeDialogFragment.MergeDialogFragmentEventArgs> __h = Handler;
                if (__h != null)
                    __h(sender, new MergeDialogFragment.MergeDialogFragmentEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// Returns true when no handler is attached. `value` must be non-null, because the
            /// handler is read without a null check.
            /// </summary>
            internal static bool __IsEmpty(MergeDialogFragment.IMergeDialogFragmentListenerImplementor value)
            {
                return value.Handler == null;
            }
        }


        /// <summary>
        /// The third `Register` argument names the invoker type used to wrap Java objects that
        /// implement this interface.
        /// </summary>
        [Register("com/pdftron/demo/dialog/MergeDialogFragment$MergeDialogFragmentListener", "", "pdftron.Demo.Dialog.MergeDialogFragment/IMergeDialogFragmentListenerInvoker")]
        public interface IMergeDialogFragmentListener : IJavaObject, IDisposable
        {

            /// <summary>
            /// The handler string names the connector method, its declaring invoker type and the
            /// assembly, so the runtime can connect a C# implementation to Java calls of
            /// `onMergeConfirmed`.
            /// </summary>
            [Register("onMergeConfirmed", "(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/lang/String;)V", "GetOnMergeConfirmed_Ljava_util_ArrayList_Ljava_util_ArrayList_Ljava_lang_String_Handler:pdftron.Demo.Dialog.MergeDialogFragment/IMergeDialogFragmentListenerInvoker, pdfnet-demo-utils")]
            void OnMergeConfirmed(IList<FileInfo> p0, IList<FileInfo> p1, string p2);

        }
    }
}
