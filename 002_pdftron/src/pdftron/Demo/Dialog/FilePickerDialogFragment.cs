/*
 * Binds a Java dialog fragment so C# code can call it and subclass it. Each M-prefixed property
 * reads or writes one Java field through _members, and each virtual method forwards to the Java
 * method of the same signature. When Java calls such a method on a C# subclass, the matching
 * static n_ method finds the managed object and runs its override. Each listener interface has an
 * Invoker, which wraps a Java listener for C# callers, and an Implementor, which is a Java-visible
 * listener that raises a .NET event. The first handler added to an event installs an Implementor
 * through the Java setter, and removing the last handler passes null to that setter.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.IO;
using Java.Util;
using Com.Github.Clans.Fab;
using pdftron.PDF.Model;

namespace pdftron.Demo.Dialog
{
    /// <summary>
    /// The Register name ties this type to the existing Java class of that name. DoNotGenerateAcw =
    /// true is set because that Java class already exists. A C# subclass still gets a Java class of
    /// its own, and that is how its overrides become callable from Java.
    /// </summary>
    [Register("com/pdftron/demo/dialog/FilePickerDialogFragment", DoNotGenerateAcw = true)]
    public class FilePickerDialogFragment : global::Android.Support.V4.App.DialogFragment, global::Android.Support.V7.Widget.Toolbar.IOnMenuItemClickListener
    {
        #region static fields

        /// <summary>
        /// Dialog mode values (MDialogMode): 0 for picking files, 1 for picking folders.
        /// </summary>
        [Register("DIALOG_MODE_FILES")]
        protected const int DialogModeFiles = 0;
        [Register("DIALOG_MODE_FOLDERS")]
        protected const int DialogModeFolders = 1;
        /// <summary>
        /// Each Register attribute here maps a C# constant to the Java static field with the
        /// upper-case name. These are C# const members, so their values are copied into any C# code
        /// that uses them when that code is built. Editing a value here therefore does not change
        /// the Java field, and the two sides would then disagree.
        /// </summary>
        [Register("DIALOG_TITLE")]
        protected const string DialogTitle = "dialog_title";
        [Register("REQUEST_CODE")]
        protected const string RequestCode = "request_code";
        [Register("REQUEST_CUSTOM_PARCELABLE_DATA")]
        protected const string RequestCustomParcelableData = "request_custom_parcelable_data";
        [Register("REQUEST_CUSTOM_STRING_DATA")]
        protected const string RequestCustomStringData = "request_custom_string_data";
        [Register("STARTUP_FILE_PATH")]
        protected const string StartupFilePath = "startup_file_path";
        [Register("STARTUP_FILE_TYPE")]
        protected const string StartupFileType = "startup_file_type";
        [Register("STARTUP_FOR_APPEND")]
        protected const string StartupForAppend = "startup_for_append";
        /// <summary>
        /// View mode values 0 to 3 select the list shown: recent, favourite, local or external.
        /// They are the values of MViewMode and the ids of the toolbar's menu items.
        /// </summary>
        [Register("VIEW_MODE_EXTERNAL")]
        public const int ViewModeExternal = 3;
        /// <summary>
        /// These constants are not declared in numeric order, and only the values matter. Setting
        /// MViewMode = ViewModeLocal stores 2 in the Java field whatever order these lines are in.
        /// </summary>
        [Register("VIEW_MODE_FAVORITE")]
        public const int ViewModeFavorite = 1;
        [Register("VIEW_MODE_LOCAL")]
        public const int ViewModeLocal = 2;
        [Register("VIEW_MODE_RECENT")]
        public const int ViewModeRecent = 0;

        /// <summary>
        /// Every field and method access in this class goes through this table. It is built once
        /// for the type from the Java class name and the managed type, and it resolves field and
        /// method IDs from the "name.descriptor" strings used below. If the class name or a
        /// descriptor stops matching the Java class, the lookup fails at run time, not at build
        /// time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/demo/dialog/FilePickerDialogFragment", typeof(FilePickerDialogFragment));

        #endregion

        #region properties

        /// <summary>
        /// Each property in this region reads or writes the Java field on every access and has no
        /// C# backing storage. A value Java writes is seen by the next get, and a value set here is
        /// visible to Java at once. Each read costs a JNI call, so keep the result in a local
        /// variable when you use it repeatedly.
        /// </summary>
        [Register("mCurrentExternalFolder")]
        protected ExternalFileInfo MCurrentExternalFolder
        {
            get
            {
                // GetObjectValue returns a local reference. TransferLocalRef hands that reference
                // to GetObject, which finds or makes the C# wrapper and releases the reference, so
                // repeated reads do not pile up local references. The descriptor after the dot
                // must match the Java field's type exactly or the field lookup throws.
                return GetObject<ExternalFileInfo>(_members.InstanceFields.GetObjectValue("mCurrentExternalFolder.Lcom/pdftron/pdf/model/ExternalFileInfo;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // The value becomes a fresh local reference only for the SetValue call. The
                // finally block deletes it even when SetValue throws, because local references
                // take slots in a limited table until they are deleted or the native frame
                // returns.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mCurrentExternalFolder.Lcom/pdftron/pdf/model/ExternalFileInfo;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Uses the same get and set pattern as MCurrentExternalFolder, with the descriptor
        /// Ljava/io/File;, so the Java field must be of type java.io.File.
        /// </summary>
        [Register("mCurrentFolder")]
        protected File MCurrentFolder
        {
            get
            {
                return GetObject<File>(_members.InstanceFields.GetObjectValue("mCurrentFolder.Ljava/io/File;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mCurrentFolder.Ljava/io/File;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The field is typed as the Android Parcelable interface. GetObject returns whatever
        /// object the field holds through a C# type that implements IParcelable.
        /// </summary>
        [Register("mCustomParcelable")]
        protected global::Android.OS.IParcelable MCustomParcelable
        {
            get
            {
                return GetObject<global::Android.OS.IParcelable>(_members.InstanceFields.GetObjectValue("mCustomParcelable.Landroid/os/Parcelable;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mCustomParcelable.Landroid/os/Parcelable;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Strings are handled differently from the other object fields. The getter converts the
        /// Java string into a .NET string with JNIEnv.GetString and releases the local reference
        /// through TransferLocalRef. The setter makes a new Java string with JNIEnv.NewString and
        /// deletes that local reference in finally once the field holds it.
        /// </summary>
        [Register("mCustomString")]
        protected string MCustomString
        {
            get
            {
                // The descriptor Ljava/lang/String; means the Java field is a String. The value
                // read here is a .NET string, so later edits to the Java field are not seen until
                // the property is read again.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("mCustomString.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("mCustomString.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Primitive fields need no reference handling. The int is read and written by value with
        /// the descriptor I, so there is nothing to release. The setter accepts any int and does
        /// not check it against the two dialog mode constants.
        /// </summary>
        [Register("mDialogMode")]
        protected int MDialogMode
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mDialogMode.I", this);
            }

            set
            {
                _members.InstanceFields.SetValue("mDialogMode.I", this, value);
            }
        }

        /// <summary>
        /// This is an int field with descriptor I, even though the DialogTitle constant of the same
        /// root name is a string. Reading it returns the raw int that Java stored.
        /// </summary>
        [Register("mDialogTitle")]
        protected int MDialogTitle
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mDialogTitle.I", this);
            }

            set
            {
                _members.InstanceFields.SetValue("mDialogTitle.I", this, value);
            }
        }

        /// <summary>
        /// Uses the same object-field pattern with descriptor Landroid/widget/TextView;. The getter
        /// returns the C# wrapper for whichever TextView the Java field currently references.
        /// </summary>
        [Register("mEmptyView")]
        protected TextView MEmptyView
        {
            get
            {
                return GetObject<TextView>(_members.InstanceFields.GetObjectValue("mEmptyView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mEmptyView.Landroid/widget/TextView;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The Java field is a java.util.ArrayList. JavaList.FromJniHandle exposes it as a
        /// non-generic IList whose elements are untyped, so callers must cast each element to the
        /// type they expect.
        /// </summary>
        [Register("mExternalFileList")]
        protected global::System.Collections.IList MExternalFileList
        {
            get
            {
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("mExternalFileList.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // JavaList.ToLocalJniHandle turns the IList into a local reference to a Java list.
                // As with the other object fields, that reference is deleted in finally after
                // SetValue.
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mExternalFileList.Ljava/util/ArrayList;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Uses the same ArrayList binding as MExternalFileList, here for the mExternalRoots field.
        /// </summary>
        [Register("mExternalRoots")]
        protected global::System.Collections.IList MExternalRoots
        {
            get
            {
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("mExternalRoots.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mExternalRoots.Ljava/util/ArrayList;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The descriptor names the FloatingActionButton class from the com.github.clans.fab
        /// library, and the property is typed with that library's C# binding.
        /// </summary>
        [Register("mFab")]
        protected FloatingActionButton MFab
        {
            get
            {
                return GetObject<FloatingActionButton>(_members.InstanceFields.GetObjectValue("mFab.Lcom/github/clans/fab/FloatingActionButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mFab.Lcom/github/clans/fab/FloatingActionButton;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Two reads of this property return wrappers over the same Java list, unless the field was
        /// reassigned in between. Changes made through one wrapper are then visible through the
        /// other.
        /// </summary>
        [Register("mFileInfoList")]
        protected global::System.Collections.IList MFileInfoList
        {
            get
            {
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("mFileInfoList.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mFileInfoList.Ljava/util/ArrayList;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// This is a separate Java list from MFileInfoList, kept in the field
        /// mFileInfoSelectedList. Writing one of the two properties does not change the other.
        /// </summary>
        [Register("mFileInfoSelectedList")]
        protected global::System.Collections.IList MFileInfoSelectedList
        {
            get
            {
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("mFileInfoSelectedList.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mFileInfoSelectedList.Ljava/util/ArrayList;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// A C# lock statement on this wrapper takes the .NET monitor of the wrapper object, not
        /// the Java monitor of the object in the field. It therefore does not exclude Java code
        /// that synchronizes on mFileListLock.
        /// </summary>
        [Register("mFileListLock")]
        protected Java.Lang.Object MFileListLock
        {
            get
            {
                // Returns the field's object as a plain Java.Lang.Object wrapper. Only object
                // identity is available through it, with no typed members.
                return GetObject<Java.Lang.Object>(_members.InstanceFields.GetObjectValue("mFileListLock.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mFileListLock.Ljava/lang/Object;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// A boolean field with descriptor Z. GetBooleanValue and SetValue pass the bool by value,
        /// so no references are involved.
        /// </summary>
        [Register("mIsForAppend")]
        protected bool MIsForAppend
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("mIsForAppend.Z", this);
            }

            set
            {
                _members.InstanceFields.SetValue("mIsForAppend.Z", this, value);
            }
        }

        /// <summary>
        /// Instances of the two nested task classes below derive from CustomAsyncTask, so either
        /// one fits this field's type.
        /// </summary>
        [Register("mPopulateFileListTask")]
        protected global::pdftron.PDF.Tools.Utils.CustomAsyncTask MPopulateFileListTask
        {
            get
            {
                return GetObject<global::pdftron.PDF.Tools.Utils.CustomAsyncTask>(_members.InstanceFields.GetObjectValue("mPopulateFileListTask.Lcom/pdftron/pdf/utils/CustomAsyncTask;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mPopulateFileListTask.Lcom/pdftron/pdf/utils/CustomAsyncTask;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The descriptor names the ContentLoadingRelativeLayout class in the
        /// com/pdftron/pdf/widget package. The getter wraps the field's value in that type's
        /// binding.
        /// </summary>
        [Register("mProgressBarLayout")]
        protected global::pdftron.PDF.Widget.ContentLoadingRelativeLayout MProgressBarLayout
        {
            get
            {
                return GetObject<global::pdftron.PDF.Widget.ContentLoadingRelativeLayout>(_members.InstanceFields.GetObjectValue("mProgressBarLayout.Lcom/pdftron/pdf/widget/ContentLoadingRelativeLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mProgressBarLayout.Lcom/pdftron/pdf/widget/ContentLoadingRelativeLayout;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// A plain int field with descriptor I. RequestCode above is the string constant of the
        /// same root name, while this property holds the int value itself.
        /// </summary>
        [Register("mRequestCode")]
        protected int MRequestCode
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mRequestCode.I", this);
            }

            set
            {
                _members.InstanceFields.SetValue("mRequestCode.I", this, value);
            }
        }

        /// <summary>
        /// Typed as the Java LinkedHashSet wrapper, so iteration follows insertion order, as that
        /// Java class defines.
        /// </summary>
        [Register("mSelectedFiles")]
        protected LinkedHashSet MSelectedFiles
        {
            get
            {
                return GetObject<LinkedHashSet>(_members.InstanceFields.GetObjectValue("mSelectedFiles.Ljava/util/LinkedHashSet;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mSelectedFiles.Ljava/util/LinkedHashSet;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The Java HashMap is exposed as a non-generic IDictionary through JavaDictionary. Keys
        /// and values are untyped, and a HashMap gives no iteration order.
        /// </summary>
        [Register("mSelectedFoldersToFileCount")]
        protected global::System.Collections.IDictionary MSelectedFoldersToFileCount
        {
            get
            {
                return global::Android.Runtime.JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue("mSelectedFoldersToFileCount.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // JavaDictionary.ToLocalJniHandle converts the dictionary to a local reference to
                // a Java map. That reference is deleted in finally after the field is set.
                IntPtr native_value = JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mSelectedFoldersToFileCount.Ljava/util/HashMap;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// A support v7 Toolbar. This class also implements that toolbar's IOnMenuItemClickListener
        /// through OnMenuItemClick below.
        /// </summary>
        [Register("mToolbar")]
        protected global::Android.Support.V7.Widget.Toolbar MToolbar
        {
            get
            {
                return GetObject<global::Android.Support.V7.Widget.Toolbar>(_members.InstanceFields.GetObjectValue("mToolbar.Landroid/support/v7/widget/Toolbar;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mToolbar.Landroid/support/v7/widget/Toolbar;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// An int field for the active view mode. For example, setting ViewModeExternal stores 3.
        /// Nothing in the setter limits the value to the four view mode constants.
        /// </summary>
        [Register("mViewMode")]
        protected int MViewMode
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mViewMode.I", this);
            }

            set
            {
                _members.InstanceFields.SetValue("mViewMode.I", this, value);
            }
        }

        #endregion

        #region fields

        /// <summary>
        /// These four fields back the four events below. Each holds the current Implementor weakly,
        /// so the fragment can find and reuse it when more handlers are added without itself
        /// keeping the Implementor alive. If the target has been collected, the next add creates a
        /// new Implementor.
        /// </summary>
        WeakReference weak_implementor_SetExternalFolderListener;
        WeakReference weak_implementor_SetLocalFolderListener;
        WeakReference weak_implementor_SetMultipleFilesListener;
        WeakReference weak_implementor_SetSingleFileListener;

        #endregion

        #region properties

        /// <summary>
        /// The static JNI class handle of the bound Java class, taken from _members. The nested
        /// task classes hide it with class_ref properties of their own.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members tells the Java.Interop base class which lookup table to use for this
        /// type.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class handle and the managed type that
        /// this binding stands for. Both are read from _members, so they always match the table
        /// used for member lookups.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        #endregion

        #region public

        /// <summary>
        /// When Java creates an instance of a C# subclass, or a Java reference is wrapped through
        /// GetObject, the runtime builds the managed object with a constructor of this signature.
        /// Subclasses must declare one and pass its arguments here.
        /// </summary>
        protected FilePickerDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java no-argument constructor, whose descriptor is ()V.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe FilePickerDialogFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java object was created first and the runtime is now
            // building the C# peer for it. Creating a second Java object at that point would split
            // the pair, so the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object using this.GetType(), so a C# subclass
            // gets an instance of its own Java class rather than the base Java class. The handle
            // is stored before the Java constructor runs.
            SetHandle(_members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null).Handle, JniHandleOwnership.TransferLocalRef);
            // FinishCreateInstance then runs the Java no-argument constructor. Any override that
            // the constructor reaches already finds this peer registered.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Caches the delegate that Java calls for getFavoriteFilesManager. The handler below
        /// builds it at most once and then reuses it.
        /// </summary>
        static Delegate cb_getFavoriteFilesManager;
        #pragma warning disable 0169
        /// <summary>
        /// The getter's Register attribute names this handler as its third argument. The runtime
        /// calls it when registering native methods for a C# subclass, and
        /// JNINativeWrapper.CreateDelegate wraps n_GetFavoriteFilesManager with the runtime's
        /// handling for calls that come from Java.
        /// </summary>
        static Delegate GetGetFavoriteFilesManagerHandler()
        {
            if (cb_getFavoriteFilesManager == null)
                cb_getFavoriteFilesManager = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFavoriteFilesManager);
            return cb_getFavoriteFilesManager;
        }

        /// <summary>
        /// This is the entry point for calls from Java. The Java reference to the object belongs to
        /// the call, so it is wrapped with DoNotTransfer and is not deleted here. The property's
        /// result goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetFavoriteFilesManager(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FavoriteFilesManager);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The property is protected virtual so a C# subclass can override it, and Java reaches
        /// such an override through n_GetFavoriteFilesManager. Without an override, the getter
        /// calls the Java method.
        /// </summary>
        protected virtual unsafe global::pdftron.PDF.Tools.Utils.FileInfoManager FavoriteFilesManager
        {
            [global::Android.Runtime.RegisterAttribute("getFavoriteFilesManager", "()Lcom/pdftron/pdf/utils/FileInfoManager;", "GetGetFavoriteFilesManagerHandler")]
            get
            {
                // _members calls the Java method virtually when this object is exactly this class,
                // and non-virtually when it is a C# subclass. As a result, a subclass override
                // that calls base.FavoriteFilesManager reaches the Java body instead of calling
                // itself again.
                return GetObject<global::pdftron.PDF.Tools.Utils.FileInfoManager>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFavoriteFilesManager.()Lcom/pdftron/pdf/utils/FileInfoManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the same caching pattern as cb_getFavoriteFilesManager, for getRecentFilesManager.
        /// </summary>
        static Delegate cb_getRecentFilesManager;
        #pragma warning disable 0169
        static Delegate GetGetRecentFilesManagerHandler()
        {
            if (cb_getRecentFilesManager == null)
                cb_getRecentFilesManager = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRecentFilesManager);
            return cb_getRecentFilesManager;
        }

        /// <summary>
        /// Resolves the managed object from native__this and returns its RecentFilesManager to Java
        /// as a new local reference.
        /// </summary>
        static IntPtr n_GetRecentFilesManager(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RecentFilesManager);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Returns the same FileInfoManager type as FavoriteFilesManager, but through the Java
        /// method getRecentFilesManager. The two properties can be overridden separately.
        /// </summary>
        protected virtual unsafe global::pdftron.PDF.Tools.Utils.FileInfoManager RecentFilesManager
        {
            [global::Android.Runtime.RegisterAttribute("getRecentFilesManager", "()Lcom/pdftron/pdf/utils/FileInfoManager;", "GetGetRecentFilesManagerHandler")]
            get
            {
                return GetObject<global::pdftron.PDF.Tools.Utils.FileInfoManager>(_members.InstanceMethods.InvokeVirtualObjectMethod("getRecentFilesManager.()Lcom/pdftron/pdf/utils/FileInfoManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The delegate type takes the JNI environment, the object, an int and an object reference,
        /// in the order of the descriptor (ILcom/pdftron/pdf/model/ExternalFileInfo;)V.
        /// </summary>
        static Delegate cb_adjustExternalItemChoices_ILcom_pdftron_pdf_model_ExternalFileInfo_;
        #pragma warning disable 0169
        static Delegate GetAdjustExternalItemChoices_ILcom_pdftron_pdf_model_ExternalFileInfo_Handler()
        {
            if (cb_adjustExternalItemChoices_ILcom_pdftron_pdf_model_ExternalFileInfo_ == null)
                cb_adjustExternalItemChoices_ILcom_pdftron_pdf_model_ExternalFileInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_AdjustExternalItemChoices_ILcom_pdftron_pdf_model_ExternalFileInfo_);
            return cb_adjustExternalItemChoices_ILcom_pdftron_pdf_model_ExternalFileInfo_;
        }

        /// <summary>
        /// The int arrives by value. The ExternalFileInfo reference is wrapped with DoNotTransfer
        /// because the call frame owns it, and then the C# override runs.
        /// </summary>
        static void n_AdjustExternalItemChoices_ILcom_pdftron_pdf_model_ExternalFileInfo_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::pdftron.PDF.Model.ExternalFileInfo p1 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Model.ExternalFileInfo>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AdjustExternalItemChoices(p0, p1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The descriptor lists an int and then an ExternalFileInfo, with a void result, so the
        /// method needs two argument slots.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("adjustExternalItemChoices", "(ILcom/pdftron/pdf/model/ExternalFileInfo;)V", "GetAdjustExternalItemChoices_ILcom_pdftron_pdf_model_ExternalFileInfo_Handler")]
        protected virtual unsafe void AdjustExternalItemChoices(int p0, global::pdftron.PDF.Model.ExternalFileInfo p1)
        {
            // stackalloc keeps the argument block on the stack for the length of the call. Its
            // size must equal the number of parameters in the descriptor, here 2.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // Primitive arguments go in by value, and the slot order must follow the descriptor.
            // Here slot 0 is the int and slot 1 is the object.
            __args[0] = new JniArgumentValue(p0);
            // A managed null becomes a Java null; otherwise the object's own Java handle is passed.
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            // The lookup key joins the Java method name and descriptor with a dot. A typo in that
            // key throws when the method is first called, not at build time.
            _members.InstanceMethods.InvokeVirtualVoidMethod("adjustExternalItemChoices.(ILcom/pdftron/pdf/model/ExternalFileInfo;)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for adjustItemChoices. It is the FileInfo counterpart of the
        /// ExternalFileInfo delegate above.
        /// </summary>
        static Delegate cb_adjustItemChoices_ILcom_pdftron_pdf_model_FileInfo_;
        #pragma warning disable 0169
        static Delegate GetAdjustItemChoices_ILcom_pdftron_pdf_model_FileInfo_Handler()
        {
            if (cb_adjustItemChoices_ILcom_pdftron_pdf_model_FileInfo_ == null)
                cb_adjustItemChoices_ILcom_pdftron_pdf_model_FileInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_AdjustItemChoices_ILcom_pdftron_pdf_model_FileInfo_);
            return cb_adjustItemChoices_ILcom_pdftron_pdf_model_FileInfo_;
        }

        /// <summary>
        /// Wraps the FileInfo argument with DoNotTransfer and passes the int by value to the
        /// override.
        /// </summary>
        static void n_AdjustItemChoices_ILcom_pdftron_pdf_model_FileInfo_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::pdftron.PDF.Model.FileInfo p1 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Model.FileInfo>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AdjustItemChoices(p0, p1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Has the same shape as AdjustExternalItemChoices, but takes a FileInfo, whose descriptor
        /// is Lcom/pdftron/pdf/model/FileInfo;.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("adjustItemChoices", "(ILcom/pdftron/pdf/model/FileInfo;)V", "GetAdjustItemChoices_ILcom_pdftron_pdf_model_FileInfo_Handler")]
        protected virtual unsafe void AdjustItemChoices(int p0, global::pdftron.PDF.Model.FileInfo p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            // Calls the Java adjustItemChoices with the two-slot block built above.
            _members.InstanceMethods.InvokeVirtualVoidMethod("adjustItemChoices.(ILcom/pdftron/pdf/model/FileInfo;)V", this, __args);
        }

        /// <summary>
        /// BuildBundle is static and its Register attribute names no handler, so Java never calls
        /// back into C# for it. The descriptor lists int, int, File, Uri, Object and boolean, and
        /// the method returns a Bundle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("buildBundle", "(IILjava/io/File;Landroid/net/Uri;Ljava/lang/Object;Z)Landroid/os/Bundle;", "")]
        public static unsafe global::Android.OS.Bundle BuildBundle(int p0, int p1, global::Java.IO.File p2, global::Android.Net.Uri p3, global::Java.Lang.Object p4, bool p5)
        {
            // The key has the same parameter list as the six-argument NewInstance. Only the method
            // name and the return type differ.
            const string __id = "buildBundle.(IILjava/io/File;Landroid/net/Uri;Ljava/lang/Object;Z)Landroid/os/Bundle;";
            // Six slots, one for each descriptor entry. For example, BuildBundle(1, 7, folder,
            // null, null, true) fills the slots with 1, 7, the handle of folder, zero, zero and
            // true.
            JniArgumentValue* __args = stackalloc JniArgumentValue[6];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Each reference argument passes its Java handle, and a C# null becomes IntPtr.Zero.
            __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            __args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
            __args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p4).Handle);
            __args[5] = new JniArgumentValue(p5);
            // StaticMethods needs no instance. The returned Bundle's local reference is handed to
            // GetObject with TransferLocalRef, so it is released after wrapping.
            return GetObject<global::Android.OS.Bundle>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate through which Java reaches a C# override of buildPath.
        /// </summary>
        static Delegate cb_buildPath;
        #pragma warning disable 0169
        static Delegate GetBuildPathHandler()
        {
            if (cb_buildPath == null)
                cb_buildPath = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_BuildPath);
            return cb_buildPath;
        }

        /// <summary>
        /// A C# override returns a .NET string. NewString turns it into a new Java string whose
        /// local reference is returned to Java.
        /// </summary>
        static IntPtr n_BuildPath(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuildPath());
        }
        #pragma warning restore 0169

        /// <summary>
        /// The method returns a Java String, as shown by the descriptor ()Ljava/lang/String;, and
        /// takes no arguments.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("buildPath", "()Ljava/lang/String;", "GetBuildPathHandler")]
        public virtual unsafe string BuildPath()
        {
            // GetString converts the Java string into a .NET string and, with TransferLocalRef,
            // releases the local reference.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("buildPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The delegate returns bool, because the Java method's descriptor ends in Z.
        /// </summary>
        static Delegate cb_canAdd_Lcom_pdftron_pdf_model_FileInfo_;
        #pragma warning disable 0169
        static Delegate GetCanAdd_Lcom_pdftron_pdf_model_FileInfo_Handler()
        {
            if (cb_canAdd_Lcom_pdftron_pdf_model_FileInfo_ == null)
                cb_canAdd_Lcom_pdftron_pdf_model_FileInfo_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_CanAdd_Lcom_pdftron_pdf_model_FileInfo_);
            return cb_canAdd_Lcom_pdftron_pdf_model_FileInfo_;
        }

        /// <summary>
        /// The override's bool goes straight back to Java as the JNI boolean result.
        /// </summary>
        static bool n_CanAdd_Lcom_pdftron_pdf_model_FileInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::pdftron.PDF.Model.FileInfo p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Model.FileInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.CanAdd(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The method is protected virtual, so a C# subclass can decide the result for each
        /// FileInfo, and Java receives that decision through n_CanAdd.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("canAdd", "(Lcom/pdftron/pdf/model/FileInfo;)Z", "GetCanAdd_Lcom_pdftron_pdf_model_FileInfo_Handler")]
        protected virtual unsafe bool CanAdd(global::pdftron.PDF.Model.FileInfo p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // InvokeVirtualBooleanMethod returns the Java boolean as a C# bool.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("canAdd.(Lcom/pdftron/pdf/model/FileInfo;)Z", this, __args);
        }

        /// <summary>
        /// The delegate has no parameters beyond the JNI environment and the object, matching the
        /// descriptor ()V.
        /// </summary>
        static Delegate cb_cancelAllThumbRequests;
        #pragma warning disable 0169
        static Delegate GetCancelAllThumbRequestsHandler()
        {
            if (cb_cancelAllThumbRequests == null)
                cb_cancelAllThumbRequests = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelAllThumbRequests);
            return cb_cancelAllThumbRequests;
        }

        static void n_CancelAllThumbRequests(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelAllThumbRequests();
        }
        #pragma warning restore 0169

        /// <summary>
        /// Takes no arguments, so null is passed instead of an argument block.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cancelAllThumbRequests", "()V", "GetCancelAllThumbRequestsHandler")]
        public virtual unsafe void CancelAllThumbRequests()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancelAllThumbRequests.()V", this, null);
        }

        /// <summary>
        /// The delegate type must line up with the descriptor
        /// (Landroid/support/v7/widget/RecyclerView;Landroid/view/View;IJ)V. That means two object
        /// references, an int and a long, after the JNI environment and the object.
        /// </summary>
        static Delegate cb_handleItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJ;
        #pragma warning disable 0169
        static Delegate GetHandleItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJHandler()
        {
            if (cb_handleItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJ == null)
                cb_handleItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>)n_HandleItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJ);
            return cb_handleItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJ;
        }

        /// <summary>
        /// The RecyclerView and View references are wrapped with DoNotTransfer, while p2 and p3
        /// arrive by value.
        /// </summary>
        static void n_HandleItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.HandleItemClick(p0, p1, p2, p3);
        }
        #pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("handleItemClick", "(Landroid/support/v7/widget/RecyclerView;Landroid/view/View;IJ)V", "GetHandleItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJHandler")]
        protected virtual unsafe void HandleItemClick(global::Android.Support.V7.Widget.RecyclerView p0, global::Android.Views.View p1, int p2, long p3)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            __args[2] = new JniArgumentValue(p2);
            // For example, HandleItemClick(list, row, 3, 42L) fills slot 2 with 3 and slot 3 with
            // 42.
            __args[3] = new JniArgumentValue(p3);
            _members.InstanceMethods.InvokeVirtualVoidMethod("handleItemClick.(Landroid/support/v7/widget/RecyclerView;Landroid/view/View;IJ)V", this, __args);
        }

        /// <summary>
        /// These factories call Java static methods. Which Java overload runs is fixed by each __id
        /// string, not by C# overload resolution. A literal null second argument is ambiguous
        /// between the (int, Uri) and (int, File) overloads, so it needs a cast, such as (Uri)null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("newInstance", "(ILandroid/net/Uri;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;", "")]
        public static unsafe FilePickerDialogFragment NewInstance(int p0, global::Android.Net.Uri p1)
        {
            const string __id = "newInstance.(ILandroid/net/Uri;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            // GetObject returns the existing C# peer for the new Java fragment or builds one
            // through the (IntPtr, JniHandleOwnership) constructor, taking over the local
            // reference.
            return GetObject<FilePickerDialogFragment>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Takes two ints and then a Uri, matching the descriptor (IILandroid/net/Uri;).
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("newInstance", "(IILandroid/net/Uri;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;", "")]
        public static unsafe FilePickerDialogFragment NewInstance(int p0, int p1, global::Android.Net.Uri p2)
        {
            const string __id = "newInstance.(IILandroid/net/Uri;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            return GetObject<FilePickerDialogFragment>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Takes the same two ints as the Uri overload, but with a File third argument, so the
        /// overloads differ only in the type of the last argument.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("newInstance", "(IILjava/io/File;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;", "")]
        public static unsafe FilePickerDialogFragment NewInstance(int p0, int p1, global::Java.IO.File p2)
        {
            const string __id = "newInstance.(IILjava/io/File;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            return GetObject<FilePickerDialogFragment>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Takes five arguments: two ints, a File, a Uri and a Java Object. The Object slot passes
        /// any Java.Lang.Object handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("newInstance", "(IILjava/io/File;Landroid/net/Uri;Ljava/lang/Object;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;", "")]
        public static unsafe FilePickerDialogFragment NewInstance(int p0, int p1, global::Java.IO.File p2, global::Android.Net.Uri p3, global::Java.Lang.Object p4)
        {
            const string __id = "newInstance.(IILjava/io/File;Landroid/net/Uri;Ljava/lang/Object;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[5];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            __args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
            __args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p4).Handle);
            return GetObject<FilePickerDialogFragment>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Has the same six parameters as BuildBundle but returns the fragment. The final bool
        /// fills slot 5.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("newInstance", "(IILjava/io/File;Landroid/net/Uri;Ljava/lang/Object;Z)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;", "")]
        public static unsafe FilePickerDialogFragment NewInstance(int p0, int p1, global::Java.IO.File p2, global::Android.Net.Uri p3, global::Java.Lang.Object p4, bool p5)
        {
            const string __id = "newInstance.(IILjava/io/File;Landroid/net/Uri;Ljava/lang/Object;Z)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[6];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            __args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
            __args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p4).Handle);
            __args[5] = new JniArgumentValue(p5);
            return GetObject<FilePickerDialogFragment>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Takes one int and a File. This is the counterpart of the (int, Uri) overload above.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("newInstance", "(ILjava/io/File;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;", "")]
        public static unsafe FilePickerDialogFragment NewInstance(int p0, global::Java.IO.File p1)
        {
            const string __id = "newInstance.(ILjava/io/File;)Lcom/pdftron/demo/dialog/FilePickerDialogFragment;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            return GetObject<FilePickerDialogFragment>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for onCurrentRootRemoved, which takes no arguments.
        /// </summary>
        static Delegate cb_onCurrentRootRemoved;
        #pragma warning disable 0169
        static Delegate GetOnCurrentRootRemovedHandler()
        {
            if (cb_onCurrentRootRemoved == null)
                cb_onCurrentRootRemoved = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCurrentRootRemoved);
            return cb_onCurrentRootRemoved;
        }

        static void n_OnCurrentRootRemoved(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCurrentRootRemoved();
        }
        #pragma warning restore 0169

        /// <summary>
        /// The method is public virtual, so a subclass override replaces the Java body when Java
        /// calls it, unless the override calls base.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onCurrentRootRemoved", "()V", "GetOnCurrentRootRemovedHandler")]
        public virtual unsafe void OnCurrentRootRemoved()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onCurrentRootRemoved.()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for the Java onMenuItemClick, which returns a boolean.
        /// </summary>
        static Delegate cb_onMenuItemClick_Landroid_view_MenuItem_;
        #pragma warning disable 0169
        static Delegate GetOnMenuItemClick_Landroid_view_MenuItem_Handler()
        {
            if (cb_onMenuItemClick_Landroid_view_MenuItem_ == null)
                cb_onMenuItemClick_Landroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_OnMenuItemClick_Landroid_view_MenuItem_);
            return cb_onMenuItemClick_Landroid_view_MenuItem_;
        }

        /// <summary>
        /// Wraps the menu item with DoNotTransfer as the IMenuItem interface and returns the
        /// override's bool to Java.
        /// </summary>
        static bool n_OnMenuItemClick_Landroid_view_MenuItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.IMenuItem p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.OnMenuItemClick(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Implements the support Toolbar's IOnMenuItemClickListener by forwarding to the Java
        /// onMenuItemClick. A click handled in Java reaches a C# override through
        /// n_OnMenuItemClick.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onMenuItemClick", "(Landroid/view/MenuItem;)Z", "GetOnMenuItemClick_Landroid_view_MenuItem_Handler")]
        public virtual unsafe bool OnMenuItemClick(global::Android.Views.IMenuItem p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onMenuItemClick.(Landroid/view/MenuItem;)Z", this, __args);
        }

        /// <summary>
        /// Caches the delegate for onPopulateFolderTaskFinished.
        /// </summary>
        static Delegate cb_onPopulateFolderTaskFinished;
        #pragma warning disable 0169
        static Delegate GetOnPopulateFolderTaskFinishedHandler()
        {
            if (cb_onPopulateFolderTaskFinished == null)
                cb_onPopulateFolderTaskFinished = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPopulateFolderTaskFinished);
            return cb_onPopulateFolderTaskFinished;
        }

        static void n_OnPopulateFolderTaskFinished(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPopulateFolderTaskFinished();
        }
        #pragma warning restore 0169

        /// <summary>
        /// This is one of three folder task callbacks, together with Started and ProgressUpdated.
        /// Overriding any of them in C# replaces that Java body unless the override calls base.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onPopulateFolderTaskFinished", "()V", "GetOnPopulateFolderTaskFinishedHandler")]
        public virtual unsafe void OnPopulateFolderTaskFinished()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPopulateFolderTaskFinished.()V", this, null);
        }

        /// <summary>
        /// The delegate takes one object reference, the File given to the progress callback.
        /// </summary>
        static Delegate cb_onPopulateFolderTaskProgressUpdated_Ljava_io_File_;
        #pragma warning disable 0169
        static Delegate GetOnPopulateFolderTaskProgressUpdated_Ljava_io_File_Handler()
        {
            if (cb_onPopulateFolderTaskProgressUpdated_Ljava_io_File_ == null)
                cb_onPopulateFolderTaskProgressUpdated_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPopulateFolderTaskProgressUpdated_Ljava_io_File_);
            return cb_onPopulateFolderTaskProgressUpdated_Ljava_io_File_;
        }

        static void n_OnPopulateFolderTaskProgressUpdated_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPopulateFolderTaskProgressUpdated(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The single File argument fills one slot. A C# null becomes IntPtr.Zero.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onPopulateFolderTaskProgressUpdated", "(Ljava/io/File;)V", "GetOnPopulateFolderTaskProgressUpdated_Ljava_io_File_Handler")]
        public virtual unsafe void OnPopulateFolderTaskProgressUpdated(global::Java.IO.File p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPopulateFolderTaskProgressUpdated.(Ljava/io/File;)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for onPopulateFolderTaskStarted.
        /// </summary>
        static Delegate cb_onPopulateFolderTaskStarted;
        #pragma warning disable 0169
        static Delegate GetOnPopulateFolderTaskStartedHandler()
        {
            if (cb_onPopulateFolderTaskStarted == null)
                cb_onPopulateFolderTaskStarted = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPopulateFolderTaskStarted);
            return cb_onPopulateFolderTaskStarted;
        }

        static void n_OnPopulateFolderTaskStarted(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPopulateFolderTaskStarted();
        }
        #pragma warning restore 0169

        /// <summary>
        /// Takes no arguments. It forwards to the Java onPopulateFolderTaskStarted with a null
        /// argument block.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onPopulateFolderTaskStarted", "()V", "GetOnPopulateFolderTaskStartedHandler")]
        public virtual unsafe void OnPopulateFolderTaskStarted()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPopulateFolderTaskStarted.()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for onPopulateSdFilesTaskFinished.
        /// </summary>
        static Delegate cb_onPopulateSdFilesTaskFinished;
        #pragma warning disable 0169
        static Delegate GetOnPopulateSdFilesTaskFinishedHandler()
        {
            if (cb_onPopulateSdFilesTaskFinished == null)
                cb_onPopulateSdFilesTaskFinished = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPopulateSdFilesTaskFinished);
            return cb_onPopulateSdFilesTaskFinished;
        }

        static void n_OnPopulateSdFilesTaskFinished(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPopulateSdFilesTaskFinished();
        }
        #pragma warning restore 0169

        /// <summary>
        /// Public virtual with no arguments. It is the finishing callback of the SD files task
        /// group, alongside Started and the two ProgressUpdated overloads.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onPopulateSdFilesTaskFinished", "()V", "GetOnPopulateSdFilesTaskFinishedHandler")]
        public virtual unsafe void OnPopulateSdFilesTaskFinished()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPopulateSdFilesTaskFinished.()V", this, null);
        }

        /// <summary>
        /// The two Java overloads of onPopulateSdFilesTaskProgressUpdated have separate delegate
        /// fields, so each descriptor dispatches to the matching C# overload.
        /// </summary>
        static Delegate cb_onPopulateSdFilesTaskProgressUpdated_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_;
        #pragma warning disable 0169
        static Delegate GetOnPopulateSdFilesTaskProgressUpdated_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Handler()
        {
            if (cb_onPopulateSdFilesTaskProgressUpdated_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_ == null)
                cb_onPopulateSdFilesTaskProgressUpdated_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPopulateSdFilesTaskProgressUpdated_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_);
            return cb_onPopulateSdFilesTaskProgressUpdated_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_;
        }

        /// <summary>
        /// All three ExternalFileInfo references are wrapped with DoNotTransfer before calling the
        /// three-argument overload.
        /// </summary>
        static void n_OnPopulateSdFilesTaskProgressUpdated_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::pdftron.PDF.Model.ExternalFileInfo p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Model.ExternalFileInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::pdftron.PDF.Model.ExternalFileInfo p1 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Model.ExternalFileInfo>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::pdftron.PDF.Model.ExternalFileInfo p2 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Model.ExternalFileInfo>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnPopulateSdFilesTaskProgressUpdated(p0, p1, p2);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Takes three ExternalFileInfo values in descriptor order, one per slot.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onPopulateSdFilesTaskProgressUpdated", "(Lcom/pdftron/pdf/model/ExternalFileInfo;Lcom/pdftron/pdf/model/ExternalFileInfo;Lcom/pdftron/pdf/model/ExternalFileInfo;)V", "GetOnPopulateSdFilesTaskProgressUpdated_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Lcom_pdftron_pdf_model_ExternalFileInfo_Handler")]
        public virtual unsafe void OnPopulateSdFilesTaskProgressUpdated(global::pdftron.PDF.Model.ExternalFileInfo p0, global::pdftron.PDF.Model.ExternalFileInfo p1, global::pdftron.PDF.Model.ExternalFileInfo p2)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPopulateSdFilesTaskProgressUpdated.(Lcom/pdftron/pdf/model/ExternalFileInfo;Lcom/pdftron/pdf/model/ExternalFileInfo;Lcom/pdftron/pdf/model/ExternalFileInfo;)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for the List overload of the same Java method.
        /// </summary>
        static Delegate cb_onPopulateSdFilesTaskProgressUpdated_Ljava_util_List_;
        #pragma warning disable 0169
        static Delegate GetOnPopulateSdFilesTaskProgressUpdated_Ljava_util_List_Handler()
        {
            if (cb_onPopulateSdFilesTaskProgressUpdated_Ljava_util_List_ == null)
                cb_onPopulateSdFilesTaskProgressUpdated_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPopulateSdFilesTaskProgressUpdated_Ljava_util_List_);
            return cb_onPopulateSdFilesTaskProgressUpdated_Ljava_util_List_;
        }

        static void n_OnPopulateSdFilesTaskProgressUpdated_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList<ExternalFileInfo>.FromJniHandle gives the override a typed IList over the
            // list Java passed. DoNotTransfer is used because the call frame owns that reference.
            global::System.Collections.Generic.IList<global::pdftron.PDF.Model.ExternalFileInfo> p0 = global::Android.Runtime.JavaList<global::pdftron.PDF.Model.ExternalFileInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPopulateSdFilesTaskProgressUpdated(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// This overload takes a java.util.List, while the three-argument overload takes three
        /// separate objects.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onPopulateSdFilesTaskProgressUpdated", "(Ljava/util/List;)V", "GetOnPopulateSdFilesTaskProgressUpdated_Ljava_util_List_Handler")]
        public virtual unsafe void OnPopulateSdFilesTaskProgressUpdated(global::System.Collections.Generic.IList<global::pdftron.PDF.Model.ExternalFileInfo> p0)
        {
            // The C# list becomes a local reference to a Java list. The finally block deletes that
            // reference even if the Java call throws.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::pdftron.PDF.Model.ExternalFileInfo>.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPopulateSdFilesTaskProgressUpdated.(Ljava/util/List;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the delegate for onPopulateSdFilesTaskStarted.
        /// </summary>
        static Delegate cb_onPopulateSdFilesTaskStarted;
        #pragma warning disable 0169
        static Delegate GetOnPopulateSdFilesTaskStartedHandler()
        {
            if (cb_onPopulateSdFilesTaskStarted == null)
                cb_onPopulateSdFilesTaskStarted = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPopulateSdFilesTaskStarted);
            return cb_onPopulateSdFilesTaskStarted;
        }

        static void n_OnPopulateSdFilesTaskStarted(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPopulateSdFilesTaskStarted();
        }
        #pragma warning restore 0169

        /// <summary>
        /// Takes no arguments and forwards to the Java method onPopulateSdFilesTaskStarted.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onPopulateSdFilesTaskStarted", "()V", "GetOnPopulateSdFilesTaskStartedHandler")]
        public virtual unsafe void OnPopulateSdFilesTaskStarted()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPopulateSdFilesTaskStarted.()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for refreshFileInfoList.
        /// </summary>
        static Delegate cb_refreshFileInfoList;
        #pragma warning disable 0169
        static Delegate GetRefreshFileInfoListHandler()
        {
            if (cb_refreshFileInfoList == null)
                cb_refreshFileInfoList = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RefreshFileInfoList);
            return cb_refreshFileInfoList;
        }

        static void n_RefreshFileInfoList(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RefreshFileInfoList();
        }
        #pragma warning restore 0169

        /// <summary>
        /// Protected, so only subclasses can call or override it. Java reaches an override through
        /// n_RefreshFileInfoList.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("refreshFileInfoList", "()V", "GetRefreshFileInfoListHandler")]
        protected virtual unsafe void RefreshFileInfoList()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("refreshFileInfoList.()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for remakeExternalItemChoices, which takes one list argument.
        /// </summary>
        static Delegate cb_remakeExternalItemChoices_Ljava_util_ArrayList_;
        #pragma warning disable 0169
        static Delegate GetRemakeExternalItemChoices_Ljava_util_ArrayList_Handler()
        {
            if (cb_remakeExternalItemChoices_Ljava_util_ArrayList_ == null)
                cb_remakeExternalItemChoices_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemakeExternalItemChoices_Ljava_util_ArrayList_);
            return cb_remakeExternalItemChoices_Ljava_util_ArrayList_;
        }

        static void n_RemakeExternalItemChoices_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps Java's list as a typed IList of ExternalFileInfo for the override.
            global::System.Collections.Generic.IList<global::pdftron.PDF.Model.ExternalFileInfo> p0 = global::Android.Runtime.JavaList<global::pdftron.PDF.Model.ExternalFileInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemakeExternalItemChoices(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The descriptor takes a java.util.ArrayList, while the C# parameter is an IList. JavaList
        /// is built on java.util.ArrayList.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("remakeExternalItemChoices", "(Ljava/util/ArrayList;)V", "GetRemakeExternalItemChoices_Ljava_util_ArrayList_Handler")]
        protected virtual unsafe void RemakeExternalItemChoices(global::System.Collections.Generic.IList<global::pdftron.PDF.Model.ExternalFileInfo> p0)
        {
            // The conversion gives a local reference to a Java list for the single slot, and the
            // finally block releases it.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::pdftron.PDF.Model.ExternalFileInfo>.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("remakeExternalItemChoices.(Ljava/util/ArrayList;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the delegate for remakeItemChoices, the FileInfo counterpart of
        /// remakeExternalItemChoices.
        /// </summary>
        static Delegate cb_remakeItemChoices_Ljava_util_ArrayList_;
        #pragma warning disable 0169
        static Delegate GetRemakeItemChoices_Ljava_util_ArrayList_Handler()
        {
            if (cb_remakeItemChoices_Ljava_util_ArrayList_ == null)
                cb_remakeItemChoices_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemakeItemChoices_Ljava_util_ArrayList_);
            return cb_remakeItemChoices_Ljava_util_ArrayList_;
        }

        static void n_RemakeItemChoices_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps Java's list as a typed IList of FileInfo with DoNotTransfer.
            global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> p0 = global::Android.Runtime.JavaList<global::pdftron.PDF.Model.FileInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemakeItemChoices(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Has the same ArrayList descriptor as RemakeExternalItemChoices, but the elements are
        /// FileInfo.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("remakeItemChoices", "(Ljava/util/ArrayList;)V", "GetRemakeItemChoices_Ljava_util_ArrayList_Handler")]
        protected virtual unsafe void RemakeItemChoices(global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> p0)
        {
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::pdftron.PDF.Model.FileInfo>.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("remakeItemChoices.(Ljava/util/ArrayList;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The delegate takes a bool, an int and a string reference, in the order of
        /// (ZILjava/lang/String;)V.
        /// </summary>
        static Delegate cb_saveLastAccessLocation_ZILjava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSaveLastAccessLocation_ZILjava_lang_String_Handler()
        {
            if (cb_saveLastAccessLocation_ZILjava_lang_String_ == null)
                cb_saveLastAccessLocation_ZILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, int, IntPtr>)n_SaveLastAccessLocation_ZILjava_lang_String_);
            return cb_saveLastAccessLocation_ZILjava_lang_String_;
        }

        static void n_SaveLastAccessLocation_ZILjava_lang_String_(IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString converts the Java string to .NET with DoNotTransfer, leaving the call
            // frame's reference alone.
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SaveLastAccessLocation(p0, p1, p2);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Takes a boolean, an int and a String, in that order.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("saveLastAccessLocation", "(ZILjava/lang/String;)V", "GetSaveLastAccessLocation_ZILjava_lang_String_Handler")]
        protected virtual unsafe void SaveLastAccessLocation(bool p0, int p1, string p2)
        {
            // Makes a Java string for slot 2. For example, SaveLastAccessLocation(true, 2, s)
            // fills the slots with true, 2 and the new string's handle.
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("saveLastAccessLocation.(ZILjava/lang/String;)V", this, __args);
            } finally {
                // The string's local reference is deleted after the call, including when the call
                // throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// Caches the delegate through which Java reaches a C# override of
        /// setExternalFolderListener.
        /// </summary>
        static Delegate cb_setExternalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_ExternalFolderListener_;
        #pragma warning disable 0169
        static Delegate GetSetExternalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_ExternalFolderListener_Handler()
        {
            if (cb_setExternalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_ExternalFolderListener_ == null)
                cb_setExternalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_ExternalFolderListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetExternalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_ExternalFolderListener_);
            return cb_setExternalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_ExternalFolderListener_;
        }

        static void n_SetExternalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_ExternalFolderListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java listener as IExternalFolderListener. If no C# peer exists, the
            // runtime uses the Invoker type named on that interface.
            IExternalFolderListener p0 = global::Java.Lang.Object.GetObject<IExternalFolderListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetExternalFolderListener(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The ExternalFolder event also calls this setter, so setting a listener here directly
        /// passes a different object to the same Java setter that the event uses.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setExternalFolderListener", "(Lcom/pdftron/demo/dialog/FilePickerDialogFragment$ExternalFolderListener;)V", "GetSetExternalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_ExternalFolderListener_Handler")]
        public virtual unsafe void SetExternalFolderListener(global::pdftron.Demo.Dialog.FilePickerDialogFragment.IExternalFolderListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The listener must derive from Java.Lang.Object. A C# class that only implements the
            // interface fails this cast with InvalidCastException.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setExternalFolderListener.(Lcom/pdftron/demo/dialog/FilePickerDialogFragment$ExternalFolderListener;)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for setLocalFolderListener.
        /// </summary>
        static Delegate cb_setLocalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_LocalFolderListener_;
        #pragma warning disable 0169
        static Delegate GetSetLocalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_LocalFolderListener_Handler()
        {
            if (cb_setLocalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_LocalFolderListener_ == null)
                cb_setLocalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_LocalFolderListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLocalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_LocalFolderListener_);
            return cb_setLocalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_LocalFolderListener_;
        }

        static void n_SetLocalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_LocalFolderListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ILocalFolderListener p0 = global::Java.Lang.Object.GetObject<ILocalFolderListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetLocalFolderListener(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The LocalFolder event uses this same setter. It passes null when its last handler is
        /// removed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setLocalFolderListener", "(Lcom/pdftron/demo/dialog/FilePickerDialogFragment$LocalFolderListener;)V", "GetSetLocalFolderListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_LocalFolderListener_Handler")]
        public virtual unsafe void SetLocalFolderListener(global::pdftron.Demo.Dialog.FilePickerDialogFragment.ILocalFolderListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setLocalFolderListener.(Lcom/pdftron/demo/dialog/FilePickerDialogFragment$LocalFolderListener;)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for setMultipleFilesListener.
        /// </summary>
        static Delegate cb_setMultipleFilesListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_MultipleFilesListener_;
        #pragma warning disable 0169
        static Delegate GetSetMultipleFilesListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_MultipleFilesListener_Handler()
        {
            if (cb_setMultipleFilesListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_MultipleFilesListener_ == null)
                cb_setMultipleFilesListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_MultipleFilesListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMultipleFilesListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_MultipleFilesListener_);
            return cb_setMultipleFilesListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_MultipleFilesListener_;
        }

        static void n_SetMultipleFilesListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_MultipleFilesListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IMultipleFilesListener p0 = global::Java.Lang.Object.GetObject<IMultipleFilesListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetMultipleFilesListener(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The MultipleFiles event installs its Implementor through this method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setMultipleFilesListener", "(Lcom/pdftron/demo/dialog/FilePickerDialogFragment$MultipleFilesListener;)V", "GetSetMultipleFilesListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_MultipleFilesListener_Handler")]
        public virtual unsafe void SetMultipleFilesListener(global::pdftron.Demo.Dialog.FilePickerDialogFragment.IMultipleFilesListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setMultipleFilesListener.(Lcom/pdftron/demo/dialog/FilePickerDialogFragment$MultipleFilesListener;)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for setSingleFileListener.
        /// </summary>
        static Delegate cb_setSingleFileListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_SingleFileListener_;
        #pragma warning disable 0169
        static Delegate GetSetSingleFileListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_SingleFileListener_Handler()
        {
            if (cb_setSingleFileListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_SingleFileListener_ == null)
                cb_setSingleFileListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_SingleFileListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSingleFileListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_SingleFileListener_);
            return cb_setSingleFileListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_SingleFileListener_;
        }

        static void n_SetSingleFileListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_SingleFileListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ISingleFileListener p0 = global::Java.Lang.Object.GetObject<ISingleFileListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSingleFileListener(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// The SingleFile event installs its Implementor here and clears the listener with null
        /// once no handlers are left.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setSingleFileListener", "(Lcom/pdftron/demo/dialog/FilePickerDialogFragment$SingleFileListener;)V", "GetSetSingleFileListener_Lcom_pdftron_demo_dialog_FilePickerDialogFragment_SingleFileListener_Handler")]
        public virtual unsafe void SetSingleFileListener(global::pdftron.Demo.Dialog.FilePickerDialogFragment.ISingleFileListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setSingleFileListener.(Lcom/pdftron/demo/dialog/FilePickerDialogFragment$SingleFileListener;)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for updateTitle.
        /// </summary>
        static Delegate cb_updateTitle;
        #pragma warning disable 0169
        static Delegate GetUpdateTitleHandler()
        {
            if (cb_updateTitle == null)
                cb_updateTitle = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UpdateTitle);
            return cb_updateTitle;
        }

        static void n_UpdateTitle(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateTitle();
        }
        #pragma warning restore 0169

        /// <summary>
        /// Public virtual with no arguments. A subclass override replaces the Java body when Java
        /// calls it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("updateTitle", "()V", "GetUpdateTitleHandler")]
        public virtual unsafe void UpdateTitle()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateTitle.()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for updateToolbarMenu, which takes one Menu argument.
        /// </summary>
        static Delegate cb_updateToolbarMenu_Landroid_view_Menu_;
        #pragma warning disable 0169
        static Delegate GetUpdateToolbarMenu_Landroid_view_Menu_Handler()
        {
            if (cb_updateToolbarMenu_Landroid_view_Menu_ == null)
                cb_updateToolbarMenu_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdateToolbarMenu_Landroid_view_Menu_);
            return cb_updateToolbarMenu_Landroid_view_Menu_;
        }

        static void n_UpdateToolbarMenu_Landroid_view_Menu_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FilePickerDialogFragment __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Menu with DoNotTransfer as the IMenu interface for the override.
            global::Android.Views.IMenu p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateToolbarMenu(p0);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Protected, with one Menu slot. The menu's Java handle is passed, or IntPtr.Zero for
        /// null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("updateToolbarMenu", "(Landroid/view/Menu;)V", "GetUpdateToolbarMenu_Landroid_view_Menu_Handler")]
        protected virtual unsafe void UpdateToolbarMenu(global::Android.Views.IMenu p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateToolbarMenu.(Landroid/view/Menu;)V", this, __args);
        }

        /// <summary>
        /// Turns the Java ExternalFolderListener callback into a .NET event. Handlers receive the
        /// fragment as sender and the three callback values in ExternalFolderEventArgs.
        /// </summary>
        public event global::System.EventHandler<ExternalFolderEventArgs> ExternalFolder
        {
            add
            {
                // If the weak field still holds a live Implementor, the handler is added to it.
                // Otherwise a new Implementor is made, passed to SetExternalFolderListener, and
                // stored weakly before the handler is added.
                EventHelper.AddEventHandler<global::pdftron.Demo.Dialog.FilePickerDialogFragment.IExternalFolderListener, IExternalFolderListenerImplementor>(
                    ref weak_implementor_SetExternalFolderListener,
                    __CreateIExternalFolderListenerImplementor,
                    SetExternalFolderListener,
                    __h => __h.Handler += value);
            }

            remove
            {
                // Removes the handler. When __IsEmpty reports no handlers left, the Java listener
                // is cleared with SetExternalFolderListener(null).
                EventHelper.RemoveEventHandler<global::pdftron.Demo.Dialog.FilePickerDialogFragment.IExternalFolderListener, IExternalFolderListenerImplementor>(
                    ref weak_implementor_SetExternalFolderListener,
                    IExternalFolderListenerImplementor.__IsEmpty,
                    __v => SetExternalFolderListener(null),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Passes this so event handlers get the fragment as sender.
        /// </summary>
        IExternalFolderListenerImplementor __CreateIExternalFolderListenerImplementor()
        {
            return new IExternalFolderListenerImplementor(this);
        }

        /// <summary>
        /// Uses the same add and remove logic as ExternalFolder, through
        /// weak_implementor_SetLocalFolderListener and SetLocalFolderListener.
        /// </summary>
        public event global::System.EventHandler<LocalFolderEventArgs> LocalFolder
        {
            add
            {
                EventHelper.AddEventHandler<global::pdftron.Demo.Dialog.FilePickerDialogFragment.ILocalFolderListener, ILocalFolderListenerImplementor>(
                    ref weak_implementor_SetLocalFolderListener,
                    __CreateILocalFolderListenerImplementor,
                    SetLocalFolderListener,
                    __h => __h.Handler += value);
            }

            remove
            {
                EventHelper.RemoveEventHandler<global::pdftron.Demo.Dialog.FilePickerDialogFragment.ILocalFolderListener, ILocalFolderListenerImplementor>(
                    ref weak_implementor_SetLocalFolderListener,
                    ILocalFolderListenerImplementor.__IsEmpty,
                    __v => SetLocalFolderListener(null),
                    __h => __h.Handler -= value);
            }
        }

        ILocalFolderListenerImplementor __CreateILocalFolderListenerImplementor()
        {
            return new ILocalFolderListenerImplementor(this);
        }

        /// <summary>
        /// Uses the same logic for the multiple-files callback. Handlers get the int and the list
        /// of FileInfo.
        /// </summary>
        public event global::System.EventHandler<MultipleFilesEventArgs> MultipleFiles
        {
            add
            {
                EventHelper.AddEventHandler<global::pdftron.Demo.Dialog.FilePickerDialogFragment.IMultipleFilesListener, IMultipleFilesListenerImplementor>(
                    ref weak_implementor_SetMultipleFilesListener,
                    __CreateIMultipleFilesListenerImplementor,
                    SetMultipleFilesListener,
                    __h => __h.Handler += value);
            }

            remove
            {
                EventHelper.RemoveEventHandler<global::pdftron.Demo.Dialog.FilePickerDialogFragment.IMultipleFilesListener, IMultipleFilesListenerImplementor>(
                    ref weak_implementor_SetMultipleFilesListener,
                    IMultipleFilesListenerImplementor.__IsEmpty,
                    __v => SetMultipleFilesListener(null),
                    __h => __h.Handler -= value);
            }
        }

        IMultipleFilesListenerImplementor __CreateIMultipleFilesListenerImplementor()
        {
            return new IMultipleFilesListenerImplementor(this);
        }

        /// <summary>
        /// Uses the same logic for the single-file callback. Handlers get the int and one FileInfo.
        /// </summary>
        public event global::System.EventHandler<SingleFileEventArgs> SingleFile
        {
            add
            {
                EventHelper.AddEventHandler<global::pdftron.Demo.Dialog.FilePickerDialogFragment.ISingleFileListener, ISingleFileListenerImplementor>(
                    ref weak_implementor_SetSingleFileListener,
                    __CreateISingleFileListenerImplementor,
                    SetSingleFileListener,
                    __h => __h.Handler += value);
            }

            remove
            {
                EventHelper.RemoveEventHandler<global::pdftron.Demo.Dialog.FilePickerDialogFragment.ISingleFileListener, ISingleFileListenerImplementor>(
                    ref weak_implementor_SetSingleFileListener,
                    ISingleFileListenerImplementor.__IsEmpty,
                    __v => SetSingleFileListener(null),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Like the other three factories, it passes the fragment as the sender.
        /// </summary>
        ISingleFileListenerImplementor __CreateISingleFileListenerImplementor()
        {
            return new ISingleFileListenerImplementor(this);
        }

        #endregion

        /// <summary>
        /// The third Register argument names the Invoker type that the runtime uses when a Java
        /// listener object is handed to C#.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/pdftron/demo/dialog/FilePickerDialogFragment$ExternalFolderListener", "", "pdftron.Demo.Dialog.FilePickerDialogFragment/IExternalFolderListenerInvoker")]
        public interface IExternalFolderListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The connector string names the handler method, its declaring Invoker type and the
            /// pdfnet-demo-utils assembly. Renaming or moving any of these breaks registration for
            /// C# implementations of the interface.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("onExternalFolderSelected", "(ILjava/lang/Object;Lcom/pdftron/pdf/model/ExternalFileInfo;)V", "GetOnExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_Handler:pdftron.Demo.Dialog.FilePickerDialogFragment/IExternalFolderListenerInvoker, pdfnet-demo-utils")]
            void OnExternalFolderSelected(int p0, global::Java.Lang.Object p1, global::pdftron.PDF.Model.ExternalFileInfo p2);
        }

        /// <summary>
        /// The callback receives an int, a Java Object and a File.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/pdftron/demo/dialog/FilePickerDialogFragment$LocalFolderListener", "", "pdftron.Demo.Dialog.FilePickerDialogFragment/ILocalFolderListenerInvoker")]
        public interface ILocalFolderListener : IJavaObject, IDisposable
        {
            [global::Android.Runtime.RegisterAttribute("onLocalFolderSelected", "(ILjava/lang/Object;Ljava/io/File;)V", "GetOnLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_Handler:pdftron.Demo.Dialog.FilePickerDialogFragment/ILocalFolderListenerInvoker, pdfnet-demo-utils")]
            void OnLocalFolderSelected(int p0, global::Java.Lang.Object p1, global::Java.IO.File p2);
        }

        /// <summary>
        /// The callback receives an int and an ArrayList of FileInfo, exposed in C# as
        /// IList&lt;FileInfo&gt;.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/pdftron/demo/dialog/FilePickerDialogFragment$MultipleFilesListener", "", "pdftron.Demo.Dialog.FilePickerDialogFragment/IMultipleFilesListenerInvoker")]
        public interface IMultipleFilesListener : IJavaObject, IDisposable
        {
            [global::Android.Runtime.RegisterAttribute("onMultipleFilesSelected", "(ILjava/util/ArrayList;)V", "GetOnMultipleFilesSelected_ILjava_util_ArrayList_Handler:pdftron.Demo.Dialog.FilePickerDialogFragment/IMultipleFilesListenerInvoker, pdfnet-demo-utils")]
            void OnMultipleFilesSelected(int p0, global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> p1);
        }

        /// <summary>
        /// The callback receives an int and a single FileInfo.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/pdftron/demo/dialog/FilePickerDialogFragment$SingleFileListener", "", "pdftron.Demo.Dialog.FilePickerDialogFragment/ISingleFileListenerInvoker")]
        public interface ISingleFileListener : IJavaObject, IDisposable
        {
            [global::Android.Runtime.RegisterAttribute("onSingleFileSelected", "(ILcom/pdftron/pdf/model/FileInfo;)V", "GetOnSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_Handler:pdftron.Demo.Dialog.FilePickerDialogFragment/ISingleFileListenerInvoker, pdfnet-demo-utils")]
            void OnSingleFileSelected(int p0, global::pdftron.PDF.Model.FileInfo p1);
        }

        /// <summary>
        /// Wraps a Java object that implements ExternalFolderListener so C# code can call it
        /// through the interface.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/pdftron/demo/dialog/FilePickerDialogFragment$ExternalFolderListener", DoNotGenerateAcw = true)]
        internal class IExternalFolderListenerInvoker : global::Java.Lang.Object, IExternalFolderListener
        {
            /// <summary>
            /// Uses a JniPeerMembers keyed by the interface's Java name, for the static
            /// java_class_ref that Validate needs.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pdftron/demo/dialog/FilePickerDialogFragment$ExternalFolderListener", typeof(IExternalFolderListenerInvoker));

            /// <summary>
            /// The interface's class handle, used only to check instances in Validate.
            /// </summary>
            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Returns the per-instance class_ref, the runtime class of the wrapped object, rather
            /// than the interface's class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// A global reference to the wrapped object's class. It is set in the constructor and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The new modifier hides Java.Lang.Object.GetObject, so this overload returns the
            /// listener interface type directly.
            /// </summary>
            public static new IExternalFolderListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<IExternalFolderListener>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle of the wrong class is rejected before
            /// any wrapper exists.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                // The exception message names the handle's actual Java class next to the expected
                // interface.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.demo.dialog.FilePickerDialogFragment.ExternalFolderListener"));
                return handle;
            }

            /// <summary>
            /// The global class reference is freed here, because it would otherwise live as long as
            /// the process.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                // Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
                // deleting the reference twice.
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IExternalFolderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference, which is only valid during the current
                // native call.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                // A global reference is taken because class_ref is used in later calls, and then
                // the local reference is deleted.
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Caches the delegate through which Java calls a C# class that implements this
            /// interface.
            /// </summary>
            static Delegate cb_onExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_;
            static Delegate GetOnExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_Handler ()
            {
                if (cb_onExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_ == null)
                    cb_onExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_);
                return cb_onExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_;
            }

            /// <summary>
            /// Resolves the C# implementation from native__this, wraps both references with
            /// DoNotTransfer and calls it.
            /// </summary>
            static void n_OnExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
            {
                IExternalFolderListener __this = global::Java.Lang.Object.GetObject<IExternalFolderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
                global::pdftron.PDF.Model.ExternalFileInfo p2 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Model.ExternalFileInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.OnExternalFolderSelected (p0, p1, p2);
            }

#pragma warning disable 0169
            /// <summary>
            /// The method ID is cached for each Invoker. Zero means it has not been looked up yet.
            /// </summary>
            IntPtr id_onExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_;
#pragma warning restore 0169
            /// <summary>
            /// An explicit interface implementation, so it is reachable only through
            /// IExternalFolderListener.
            /// </summary>
            unsafe void global::pdftron.Demo.Dialog.FilePickerDialogFragment.IExternalFolderListener.OnExternalFolderSelected (int p0, global::Java.Lang.Object p1, global::pdftron.PDF.Model.ExternalFileInfo p2)
            {
                // The ID is looked up against class_ref, the object's own class, the first time
                // the method is called.
                if (id_onExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_ == IntPtr.Zero)
                    id_onExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_ = JNIEnv.GetMethodID (class_ref, "onExternalFolderSelected", "(ILjava/lang/Object;Lcom/pdftron/pdf/model/ExternalFileInfo;)V");
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // CallVoidMethod dispatches virtually on the wrapped Java object, passing the int
                // and two objects in descriptor order.
                JNIEnv.CallVoidMethod (Handle, id_onExternalFolderSelected_ILjava_lang_Object_Lcom_pdftron_pdf_model_ExternalFileInfo_, __args);
            }

        }

        /// <summary>
        /// Carries the three callback values to event handlers. The properties return the same
        /// values and wrappers that the constructor was given.
        /// </summary>
        public class ExternalFolderEventArgs : global::System.EventArgs
        {

            public ExternalFolderEventArgs (int p0, global::Java.Lang.Object p1, global::pdftron.PDF.Model.ExternalFileInfo p2)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            int p0;
            public int P0 {
                get { return p0; }
            }

            global::Java.Lang.Object p1;
            public global::Java.Lang.Object P1 {
                get { return p1; }
            }

            global::pdftron.PDF.Model.ExternalFileInfo p2;
            public global::pdftron.PDF.Model.ExternalFileInfo P2 {
                get { return p2; }
            }
        }

        /// <summary>
        /// The Register name is the Java class that stands for this C# type, so Java calls to
        /// onExternalFolderSelected on it reach OnExternalFolderSelected here.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mono/com/pdftron/demo/dialog/FilePickerDialogFragment_ExternalFolderListenerImplementor")]
        internal sealed class IExternalFolderListenerImplementor : global::Java.Lang.Object, IExternalFolderListener
        {
            /// <summary>
            /// The object passed to the factory, which is the fragment, and handed to each handler
            /// as sender.
            /// </summary>
            object sender;

            /// <summary>
            /// A multicast delegate that the event's add and remove paths change with += and -=.
            /// </summary>
            public global::System.EventHandler<ExternalFolderEventArgs> Handler;

            /// <summary>
            /// StartCreateInstance allocates the Java object. The base constructor takes its local
            /// reference with TransferLocalRef.
            /// </summary>
            public IExternalFolderListenerImplementor(object sender) :
                base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/pdftron/demo/dialog/FilePickerDialogFragment_ExternalFolderListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java no-argument constructor after the handle is set, so the Java
                // object is bound to this instance.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            public void OnExternalFolderSelected (int p0, global::Java.Lang.Object p1, global::pdftron.PDF.Model.ExternalFileInfo p2)
            {
                // The handler is copied to a local first, so a removal between the null check and
                // the call cannot cause a NullReferenceException.
                var __h = Handler;
                if (__h != null)
                    __h(sender, new ExternalFolderEventArgs (p0, p1, p2));
            }

            /// <summary>
            /// Reports whether any handlers are left. RemoveEventHandler clears the Java listener
            /// when this returns true.
            /// </summary>
            internal static bool __IsEmpty (IExternalFolderListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Has the same structure as IExternalFolderListenerInvoker, for LocalFolderListener, whose
        /// third callback argument is a File.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/pdftron/demo/dialog/FilePickerDialogFragment$LocalFolderListener", DoNotGenerateAcw = true)]
        internal class ILocalFolderListenerInvoker : global::Java.Lang.Object, ILocalFolderListener
        {
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pdftron/demo/dialog/FilePickerDialogFragment$LocalFolderListener", typeof(ILocalFolderListenerInvoker));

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

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            IntPtr class_ref;

            public static new ILocalFolderListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<ILocalFolderListener>(handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.demo.dialog.FilePickerDialogFragment.LocalFolderListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates the handle against LocalFolderListener, then keeps a global reference to
            /// the object's class, as the external version does.
            /// </summary>
            public ILocalFolderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_;
            static Delegate GetOnLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_Handler ()
            {
                if (cb_onLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_ == null)
                    cb_onLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_);
                return cb_onLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_;
            }

            static void n_OnLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
            {
                ILocalFolderListener __this = global::Java.Lang.Object.GetObject<ILocalFolderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
                global::Java.IO.File p2 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.OnLocalFolderSelected (p0, p1, p2);
            }

#pragma warning disable 0169
            IntPtr id_onLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_;
#pragma warning restore 0169
            /// <summary>
            /// Looks up onLocalFolderSelected on first use and calls it with an int, an Object and
            /// a File.
            /// </summary>
            unsafe void global::pdftron.Demo.Dialog.FilePickerDialogFragment.ILocalFolderListener.OnLocalFolderSelected (int p0, global::Java.Lang.Object p1, global::Java.IO.File p2)
            {
                if (id_onLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_ == IntPtr.Zero)
                    id_onLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "onLocalFolderSelected", "(ILjava/lang/Object;Ljava/io/File;)V");
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                JNIEnv.CallVoidMethod (Handle, id_onLocalFolderSelected_ILjava_lang_Object_Ljava_io_File_, __args);
            }

        }

        /// <summary>
        /// Holds the int, the Java Object and the File from onLocalFolderSelected.
        /// </summary>
        public class LocalFolderEventArgs : global::System.EventArgs
        {

            public LocalFolderEventArgs (int p0, global::Java.Lang.Object p1, global::Java.IO.File p2)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            int p0;
            public int P0 {
                get { return p0; }
            }

            global::Java.Lang.Object p1;
            public global::Java.Lang.Object P1 {
                get { return p1; }
            }

            global::Java.IO.File p2;
            public global::Java.IO.File P2 {
                get { return p2; }
            }
        }

        /// <summary>
        /// The Java-side listener for the LocalFolder event. It is created once per live set of
        /// handlers by the event's add path.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mono/com/pdftron/demo/dialog/FilePickerDialogFragment_LocalFolderListenerImplementor")]
        internal sealed class ILocalFolderListenerImplementor : global::Java.Lang.Object, ILocalFolderListener
        {
            object sender;

            public global::System.EventHandler<LocalFolderEventArgs> Handler;

            public ILocalFolderListenerImplementor(object sender) :
                base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/pdftron/demo/dialog/FilePickerDialogFragment_LocalFolderListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Raises the event with the fragment as sender only when at least one handler is
            /// attached.
            /// </summary>
            public void OnLocalFolderSelected (int p0, global::Java.Lang.Object p1, global::Java.IO.File p2)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new LocalFolderEventArgs (p0, p1, p2));
            }

            internal static bool __IsEmpty (ILocalFolderListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Wraps a Java MultipleFilesListener. Unlike the other three Invokers, its call has to
        /// convert a C# list into a Java list.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/pdftron/demo/dialog/FilePickerDialogFragment$MultipleFilesListener", DoNotGenerateAcw = true)]
        internal class IMultipleFilesListenerInvoker : global::Java.Lang.Object, IMultipleFilesListener
        {
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pdftron/demo/dialog/FilePickerDialogFragment$MultipleFilesListener", typeof(IMultipleFilesListenerInvoker));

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

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            IntPtr class_ref;

            public static new IMultipleFilesListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<IMultipleFilesListener>(handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.demo.dialog.FilePickerDialogFragment.MultipleFilesListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IMultipleFilesListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onMultipleFilesSelected_ILjava_util_ArrayList_;
            static Delegate GetOnMultipleFilesSelected_ILjava_util_ArrayList_Handler ()
            {
                if (cb_onMultipleFilesSelected_ILjava_util_ArrayList_ == null)
                    cb_onMultipleFilesSelected_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnMultipleFilesSelected_ILjava_util_ArrayList_);
                return cb_onMultipleFilesSelected_ILjava_util_ArrayList_;
            }

            static void n_OnMultipleFilesSelected_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                IMultipleFilesListener __this = global::Java.Lang.Object.GetObject<IMultipleFilesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Java's ArrayList is exposed as IList<FileInfo> for the C# implementation,
                // without taking over the reference.
                global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> p1 = global::Android.Runtime.JavaList<global::pdftron.PDF.Model.FileInfo>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnMultipleFilesSelected (p0, p1);
            }

#pragma warning disable 0169
            IntPtr id_onMultipleFilesSelected_ILjava_util_ArrayList_;
#pragma warning restore 0169
            /// <summary>
            /// The explicit implementation used when C# code calls a Java MultipleFilesListener.
            /// </summary>
            unsafe void global::pdftron.Demo.Dialog.FilePickerDialogFragment.IMultipleFilesListener.OnMultipleFilesSelected (int p0, global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> p1)
            {
                if (id_onMultipleFilesSelected_ILjava_util_ArrayList_ == IntPtr.Zero)
                    id_onMultipleFilesSelected_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onMultipleFilesSelected", "(ILjava/util/ArrayList;)V");
                // Converts the list into a local reference to a Java list for slot 1.
                IntPtr native_p1 = global::Android.Runtime.JavaList<global::pdftron.PDF.Model.FileInfo>.ToLocalJniHandle (p1);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                JNIEnv.CallVoidMethod (Handle, id_onMultipleFilesSelected_ILjava_util_ArrayList_, __args);
                // Releases the list's local reference once the call returns.
                JNIEnv.DeleteLocalRef (native_p1);
            }

        }

        /// <summary>
        /// Holds the int and the IList of FileInfo given to onMultipleFilesSelected.
        /// </summary>
        public class MultipleFilesEventArgs : global::System.EventArgs
        {

            public MultipleFilesEventArgs (int p0, global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            int p0;
            public int P0 {
                get { return p0; }
            }

            global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> p1;
            public global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// The Java-side listener behind the MultipleFiles event. Its __IsEmpty decides when the
        /// Java listener is cleared.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mono/com/pdftron/demo/dialog/FilePickerDialogFragment_MultipleFilesListenerImplementor")]
        internal sealed class IMultipleFilesListenerImplementor : global::Java.Lang.Object, IMultipleFilesListener
        {
            object sender;

            public global::System.EventHandler<MultipleFilesEventArgs> Handler;

            public IMultipleFilesListenerImplementor(object sender) :
                base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/pdftron/demo/dialog/FilePickerDialogFragment_MultipleFilesListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Passes the list it received straight into MultipleFilesEventArgs.
            /// </summary>
            public void OnMultipleFilesSelected (int p0, global::System.Collections.Generic.IList<global::pdftron.PDF.Model.FileInfo> p1)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new MultipleFilesEventArgs (p0, p1));
            }

            internal static bool __IsEmpty (IMultipleFilesListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Binds a Java background task nested in the fragment. It is protected internal, and it
        /// has only the handle constructor, so instances come from existing Java objects.
        /// </summary>
        [Register ("com/pdftron/demo/dialog/FilePickerDialogFragment$PopulateFavoriteFileListTask", DoNotGenerateAcw=true)]
        protected internal class PopulateFavoriteFileListTask : global::pdftron.PDF.Tools.Utils.CustomAsyncTask {

            /// <summary>
            /// new hides the base class's _members, so the lookups in this class resolve against
            /// this nested Java class and not CustomAsyncTask's.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/demo/dialog/FilePickerDialogFragment$PopulateFavoriteFileListTask", typeof (PopulateFavoriteFileListTask));

            /// <summary>
            /// Hides the base class's class_ref with this nested class's handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java task. No constructor here creates a Java object.
            /// </summary>
            protected PopulateFavoriteFileListTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Caches the delegate for the Object[] form of doInBackground.
            /// </summary>
            static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
            static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Object_ == null)
                    cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
                return cb_doInBackground_arrayLjava_lang_Object_;
            }

            static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                FilePickerDialogFragment.PopulateFavoriteFileListTask __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment.PopulateFavoriteFileListTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the Java array into a managed Java.Lang.Object array for the override.
                global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
                // Runs the override and converts its result into a local reference to return to
                // Java.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                // Copies back any changes the override made to the managed array into Java's
                // array. This is skipped when Java passed no array.
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Overrides the base class's Object[] method and binds it to this class's Java
            /// doInBackground with that descriptor.
            /// </summary>
            [Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
            protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
            {
                const string __id = "doInBackground.([Ljava/lang/Object;)Ljava/lang/Object;";
                // Builds a Java array from p0 for the single argument slot.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // The result's local reference is taken over with TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // When p0 is not null, elements Java changed are copied back into p0 and the
                    // array's local reference is deleted.
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            static Delegate cb_doInBackground_arrayLjava_lang_Void_;
#pragma warning disable 0169
            static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Void_ == null)
                    cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Void_);
                return cb_doInBackground_arrayLjava_lang_Void_;
            }

            static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                FilePickerDialogFragment.PopulateFavoriteFileListTask __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment.PopulateFavoriteFileListTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// A separate, virtual method bound to the Void[] descriptor, while the Object[] form
            /// above is an override. Which of the two Java calls depends on the descriptor it uses.
            /// </summary>
            [Register ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
            protected virtual unsafe global::Java.Lang.Void DoInBackground (params global::Java.Lang.Void[] p0)
            {
                const string __id = "doInBackground.([Ljava/lang/Void;)Ljava/lang/Void;";
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            /// <summary>
            /// Caches the delegate for onPostExecute with a Void argument.
            /// </summary>
            static Delegate cb_onPostExecute_Ljava_lang_Void_;
#pragma warning disable 0169
            static Delegate GetOnPostExecute_Ljava_lang_Void_Handler ()
            {
                if (cb_onPostExecute_Ljava_lang_Void_ == null)
                    cb_onPostExecute_Ljava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Ljava_lang_Void_);
                return cb_onPostExecute_Ljava_lang_Void_;
            }

            /// <summary>
            /// Wraps the Java Void argument and calls the override.
            /// </summary>
            static void n_OnPostExecute_Ljava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                FilePickerDialogFragment.PopulateFavoriteFileListTask __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment.PopulateFavoriteFileListTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Void p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnPostExecute (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// The descriptor (Ljava/lang/Void;)V takes a java.lang.Void, a class with no public
            /// constructor, so the argument is normally null.
            /// </summary>
            [Register ("onPostExecute", "(Ljava/lang/Void;)V", "GetOnPostExecute_Ljava_lang_Void_Handler")]
            protected virtual unsafe void OnPostExecute (global::Java.Lang.Void p0)
            {
                const string __id = "onPostExecute.(Ljava/lang/Void;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Void is passed as IntPtr.Zero.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

        }

        /// <summary>
        /// Has the same structure as PopulateFavoriteFileListTask, but is bound to the Java class
        /// PopulateRecentFileListTask through its own Register name and _members.
        /// </summary>
        [Register ("com/pdftron/demo/dialog/FilePickerDialogFragment$PopulateRecentFileListTask", DoNotGenerateAcw=true)]
        protected internal class PopulateRecentFileListTask : global::pdftron.PDF.Tools.Utils.CustomAsyncTask {

            internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/demo/dialog/FilePickerDialogFragment$PopulateRecentFileListTask", typeof (PopulateRecentFileListTask));

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Like the favourites task, this class can only wrap an existing Java instance.
            /// </summary>
            protected PopulateRecentFileListTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
            static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Object_ == null)
                    cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
                return cb_doInBackground_arrayLjava_lang_Object_;
            }

            static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                FilePickerDialogFragment.PopulateRecentFileListTask __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment.PopulateRecentFileListTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The Object[] form of doInBackground for the recent-files task. It uses the same
            /// array handling as the favourites task.
            /// </summary>
            [Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
            protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
            {
                const string __id = "doInBackground.([Ljava/lang/Object;)Ljava/lang/Object;";
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            static Delegate cb_doInBackground_arrayLjava_lang_Void_;
#pragma warning disable 0169
            static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Void_ == null)
                    cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Void_);
                return cb_doInBackground_arrayLjava_lang_Void_;
            }

            static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                FilePickerDialogFragment.PopulateRecentFileListTask __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment.PopulateRecentFileListTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The Void[] form of doInBackground, with its own lookup key resolved against this
            /// class's _members.
            /// </summary>
            [Register ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
            protected virtual unsafe global::Java.Lang.Void DoInBackground (params global::Java.Lang.Void[] p0)
            {
                const string __id = "doInBackground.([Ljava/lang/Void;)Ljava/lang/Void;";
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            static Delegate cb_onPostExecute_Ljava_lang_Void_;
#pragma warning disable 0169
            static Delegate GetOnPostExecute_Ljava_lang_Void_Handler ()
            {
                if (cb_onPostExecute_Ljava_lang_Void_ == null)
                    cb_onPostExecute_Ljava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Ljava_lang_Void_);
                return cb_onPostExecute_Ljava_lang_Void_;
            }

            static void n_OnPostExecute_Ljava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                FilePickerDialogFragment.PopulateRecentFileListTask __this = global::Java.Lang.Object.GetObject<FilePickerDialogFragment.PopulateRecentFileListTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Void p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnPostExecute (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Forwards onPostExecute to the Java method of the recent-files task.
            /// </summary>
            [Register ("onPostExecute", "(Ljava/lang/Void;)V", "GetOnPostExecute_Ljava_lang_Void_Handler")]
            protected virtual unsafe void OnPostExecute (global::Java.Lang.Void p0)
            {
                const string __id = "onPostExecute.(Ljava/lang/Void;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

        }

        /// <summary>
        /// Wraps a Java SingleFileListener for C# callers, in the same way as the other three
        /// Invokers.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/pdftron/demo/dialog/FilePickerDialogFragment$SingleFileListener", DoNotGenerateAcw = true)]
        internal class ISingleFileListenerInvoker : global::Java.Lang.Object, ISingleFileListener
        {
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pdftron/demo/dialog/FilePickerDialogFragment$SingleFileListener", typeof(ISingleFileListenerInvoker));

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

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The wrapped object's class as a global reference, released in Dispose.
            /// </summary>
            IntPtr class_ref;

            public static new ISingleFileListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<ISingleFileListener>(handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.demo.dialog.FilePickerDialogFragment.SingleFileListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public ISingleFileListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_;
            static Delegate GetOnSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_Handler ()
            {
                if (cb_onSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_ == null)
                    cb_onSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_);
                return cb_onSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_;
            }

            static void n_OnSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                ISingleFileListener __this = global::Java.Lang.Object.GetObject<ISingleFileListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::pdftron.PDF.Model.FileInfo p1 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Model.FileInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnSingleFileSelected (p0, p1);
            }

#pragma warning disable 0169
            IntPtr id_onSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_;
#pragma warning restore 0169
            /// <summary>
            /// Looks up onSingleFileSelected on class_ref on first use, then passes the int and the
            /// FileInfo in two slots.
            /// </summary>
            unsafe void global::pdftron.Demo.Dialog.FilePickerDialogFragment.ISingleFileListener.OnSingleFileSelected (int p0, global::pdftron.PDF.Model.FileInfo p1)
            {
                if (id_onSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_ == IntPtr.Zero)
                    id_onSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_ = JNIEnv.GetMethodID (class_ref, "onSingleFileSelected", "(ILcom/pdftron/pdf/model/FileInfo;)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (Handle, id_onSingleFileSelected_ILcom_pdftron_pdf_model_FileInfo_, __args);
            }

        }

        /// <summary>
        /// Holds the int and the FileInfo from onSingleFileSelected. P1 returns the same wrapper
        /// the constructor was given.
        /// </summary>
        public class SingleFileEventArgs : global::System.EventArgs
        {

            public SingleFileEventArgs (int p0, global::pdftron.PDF.Model.FileInfo p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            int p0;
            public int P0 {
                get { return p0; }
            }

            global::pdftron.PDF.Model.FileInfo p1;
            public global::pdftron.PDF.Model.FileInfo P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// The Java-side listener behind the SingleFile event, created with the fragment as sender.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mono/com/pdftron/demo/dialog/FilePickerDialogFragment_SingleFileListenerImplementor")]
        internal sealed class ISingleFileListenerImplementor : global::Java.Lang.Object, ISingleFileListener
        {
            object sender;

            public global::System.EventHandler<SingleFileEventArgs> Handler;

            public ISingleFileListenerImplementor(object sender) :
                base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/pdftron/demo/dialog/FilePickerDialogFragment_SingleFileListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Builds SingleFileEventArgs only when a handler is attached, and uses the local copy
            /// for both the check and the call.
            /// </summary>
            public void OnSingleFileSelected (int p0, global::pdftron.PDF.Model.FileInfo p1)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new SingleFileEventArgs (p0, p1));
            }

            /// <summary>
            /// Returns true once the last SingleFile handler has been removed, which prompts
            /// SetSingleFileListener(null).
            /// </summary>
            internal static bool __IsEmpty (ISingleFileListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
    }
}
