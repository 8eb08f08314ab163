/*
 * Exposes a Java file-browser component to C#; the class also observes Android lifecycle events.
 * Each managed member forwards to a Java counterpart through JNI, using the shared `_members`
 * lookup table and a "name.signature" key. Calls in the other direction work like this: when a
 * managed subclass overrides a method, Java calls back through the static `n_` callbacks, whose
 * delegates the runtime gets from the connector named in each `Register` attribute. Three nested
 * enum peers expose Java constants for UI update events, user filter toggles and user UI actions.
 * The public constructor builds the Java object from a context, view model, event bus and
 * comparator, and the instance methods then add or remove files, switch grid or list display and
 * change sorting.
 */
using Android.Arch.Lifecycle;
using Android.Runtime;
using Java.Interop;
using pdftron.PDF.Model;
using System;

namespace pdftron.Demo.Browser
{
    [Register("com/pdftron/demo/browser/FilesComponent", DoNotGenerateAcw = true)]
    public class FilesComponent : Java.Lang.Object, ILifecycleObserver
    {
        /// <summary>
        /// Caches the JNI class, method and field lookups for the Java class named in the
        /// `Register` attribute. Every call, field read and constructor in the outer class goes
        /// through this single static instance.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/demo/browser/FilesComponent", typeof(FilesComponent));

        /// <summary>
        /// This is a peer for a Java enum. Each constant is fetched from its Java static field on
        /// every access, and GetObject gives back the existing wrapper of that constant.
        /// </summary>
        [Register("com/pdftron/demo/browser/FilesComponent$UiUpdateEvent", DoNotGenerateAcw = true)]
        public sealed class UiUpdateEvent : Java.Lang.Enum
        {
            /// <summary>
            /// Each enum peer keeps its own lookup table, keyed by the nested class name with a `$`
            /// separator as JNI expects. This is why field keys below repeat that full descriptor.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/demo/browser/FilesComponent$UiUpdateEvent", typeof(UiUpdateEvent));

            [Register("EMPTY_LIST")]
            public static UiUpdateEvent EmptyList
            {
                // The key has the form "FIELD.descriptor", where the descriptor after the dot is
                // the field's JNI type. `TransferLocalRef` hands the local reference returned by
                // the field read to `GetObject`, which releases it after finding or creating the
                // wrapper. No value is cached on the managed side, so each property read costs one
                // JNI field access.
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("EMPTY_LIST.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("FILTER_FINISHED")]
            public static UiUpdateEvent FilterFinished
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("FILTER_FINISHED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("FILTER_NO_MATCHES")]
            public static UiUpdateEvent FilterNoMatches
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("FILTER_NO_MATCHES.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("FILTER_STARTED")]
            public static UiUpdateEvent FilterStarted
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("FILTER_STARTED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("LOADING_ERRORED")]
            public static UiUpdateEvent LoadingErrored
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("LOADING_ERRORED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("LOADING_FINISHED")]
            public static UiUpdateEvent LoadingFinished
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("LOADING_FINISHED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("LOADING_STARTED")]
            public static UiUpdateEvent LoadingStarted
            {
                // Like every constant property in these enum peers, a misspelled field name or
                // descriptor would only fail when the property is first read, not at build time.
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("LOADING_STARTED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("SEARCH_FINISHED")]
            public static UiUpdateEvent SearchFinished
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("SEARCH_FINISHED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("SEARCH_NO_MATCHES")]
            public static UiUpdateEvent SearchNoMatches
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("SEARCH_NO_MATCHES.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("SEARCH_STARTED")]
            public static UiUpdateEvent SearchStarted
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("SEARCH_STARTED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("SORT_FINISHED")]
            public static UiUpdateEvent SortFinished
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("SORT_FINISHED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("SORT_STARTED")]
            public static UiUpdateEvent SortStarted
            {
                get { return GetObject<UiUpdateEvent>(_members.StaticFields.GetObjectValue("SORT_STARTED.Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            /// <summary>
            /// Raw JNI handle of the enum's Java class, taken from the cached peer type rather than
            /// looked up again.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Together with `ThresholdType`, this tells the binding runtime which Java class and
            /// managed type this wrapper was bound for. That lets it tell the bound type apart from
            /// a managed subclass when dispatching calls.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Called by the runtime when `GetObject` must wrap a Java constant that has no managed
            /// wrapper yet. `transfer` says whether the wrapper takes over the passed reference.
            /// </summary>
            internal UiUpdateEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;", "")]
            public static unsafe UiUpdateEvent ValueOf(string p0)
            {
                // The method key joins the Java method name and its JNI signature. Here that
                // signature is one `String` parameter returning this enum type.
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;";
                // Creates a Java string as a local reference. The `finally` block below must free
                // it, because the JNI call does not take it over.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    // One argument slot on the stack. It lives only for this call, so nothing
                    // outlives the method.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    // Java `valueOf` needs an exact constant name, such as "SORT_STARTED". Any
                    // other string makes the Java method throw `IllegalArgumentException`, which
                    // reaches managed code as a Java exception before `GetObject` runs.
                    return GetObject<UiUpdateEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs on success and on exception alike, so repeated lookups do not pile up
                    // local references.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("values", "()[Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;", "")]
            public static unsafe UiUpdateEvent[] Values()
            {
                const string __id = "values.()[Lcom/pdftron/demo/browser/FilesComponent$UiUpdateEvent;";
                // Java `values()` returns a new array in declaration order. `GetArray` copies it
                // into a managed array of wrappers and releases the local array reference, so
                // changing the returned array does not affect Java.
                return (UiUpdateEvent[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(UiUpdateEvent));
            }
        }

        /// <summary>
        /// Enum peer whose constants come in ON/OFF pairs for images, office files and PDF, plus a
        /// `FILTER_NONE` constant. Its field access, `valueOf` and `values` bindings work the same
        /// way as in `UiUpdateEvent`.
        /// </summary>
        [Register("com/pdftron/demo/browser/FilesComponent$UserFilterEvent", DoNotGenerateAcw = true)]
        public sealed class UserFilterEvent : Java.Lang.Enum
        {
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/demo/browser/FilesComponent$UserFilterEvent", typeof(UserFilterEvent));

            [Register("FILTER_NONE")]
            public static UserFilterEvent FilterNone
            {
                // The same "FIELD.descriptor" lookup as above. A new JNI read happens on every
                // access, and the existing wrapper for the constant is returned.
                get { return GetObject<UserFilterEvent>(_members.StaticFields.GetObjectValue("FILTER_NONE.Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("OFF_FILTER_IMAGES")]
            public static UserFilterEvent OffFilterImages
            {
                get { return GetObject<UserFilterEvent>(_members.StaticFields.GetObjectValue("OFF_FILTER_IMAGES.Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("OFF_FILTER_OFFICE")]
            public static UserFilterEvent OffFilterOffice
            {
                get { return GetObject<UserFilterEvent>(_members.StaticFields.GetObjectValue("OFF_FILTER_OFFICE.Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("OFF_FILTER_PDF")]
            public static UserFilterEvent OffFilterPdf
            {
                get { return GetObject<UserFilterEvent>(_members.StaticFields.GetObjectValue("OFF_FILTER_PDF.Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("ON_FILTER_IMAGES")]
            public static UserFilterEvent OnFilterImages
            {
                get { return GetObject<UserFilterEvent>(_members.StaticFields.GetObjectValue("ON_FILTER_IMAGES.Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("ON_FILTER_OFFICE")]
            public static UserFilterEvent OnFilterOffice
            {
                get { return GetObject<UserFilterEvent>(_members.StaticFields.GetObjectValue("ON_FILTER_OFFICE.Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("ON_FILTER_PDF")]
            public static UserFilterEvent OnFilterPdf
            {
                get { return GetObject<UserFilterEvent>(_members.StaticFields.GetObjectValue("ON_FILTER_PDF.Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            /// <summary>
            /// Class handle for this enum, read from the lookup table set up in the static field
            /// above.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Lets the runtime tell this bound enum type apart from other types when deciding how
            /// to invoke members.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal UserFilterEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;", "")]
            public static unsafe UserFilterEvent ValueOf(string p0)
            {
                // JNI signature: one `String` in, this enum type out.
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;";
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    // The returned local reference is handed over to `GetObject`. An unknown name
                    // makes Java throw before this conversion.
                    return GetObject<UserFilterEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the Java string made from `p0`, whether or not the lookup threw.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("values", "()[Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;", "")]
            public static unsafe UserFilterEvent[] Values()
            {
                const string __id = "values.()[Lcom/pdftron/demo/browser/FilesComponent$UserFilterEvent;";
                // The cast is valid because `GetArray` is told to build elements of
                // `UserFilterEvent`.
                return (UserFilterEvent[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(UserFilterEvent));
            }
        }

        /// <summary>
        /// Enum peer for five user actions. Unlike the other two peers, it binds no `valueOf` or
        /// `values`, so its constants are reachable only through these properties or by wrapping an
        /// existing handle.
        /// </summary>
        [Register("com/pdftron/demo/browser/FilesComponent$UserUiUpdateEvent", DoNotGenerateAcw = true)]
        public sealed class UserUiUpdateEvent : Java.Lang.Enum
        {
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pdftron/demo/browser/FilesComponent$UserUiUpdateEvent", typeof(UserUiUpdateEvent));

            [Register("FILTER")]
            public static UserUiUpdateEvent Filter
            {
                // Same lookup pattern: the static field "FILTER" is read through JNI on each
                // access and wrapped via `GetObject`.
                get { return GetObject<UserUiUpdateEvent>(_members.StaticFields.GetObjectValue("FILTER.Lcom/pdftron/demo/browser/FilesComponent$UserUiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("REFETCH")]
            public static UserUiUpdateEvent Refetch
            {
                get { return GetObject<UserUiUpdateEvent>(_members.StaticFields.GetObjectValue("REFETCH.Lcom/pdftron/demo/browser/FilesComponent$UserUiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("REFRESH")]
            public static UserUiUpdateEvent Refresh
            {
                get { return GetObject<UserUiUpdateEvent>(_members.StaticFields.GetObjectValue("REFRESH.Lcom/pdftron/demo/browser/FilesComponent$UserUiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("SEARCH")]
            public static UserUiUpdateEvent Search
            {
                get { return GetObject<UserUiUpdateEvent>(_members.StaticFields.GetObjectValue("SEARCH.Lcom/pdftron/demo/browser/FilesComponent$UserUiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("SORT")]
            public static UserUiUpdateEvent Sort
            {
                get { return GetObject<UserUiUpdateEvent>(_members.StaticFields.GetObjectValue("SORT.Lcom/pdftron/demo/browser/FilesComponent$UserUiUpdateEvent;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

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
            /// Used only by the runtime to wrap an existing Java constant. No public way exists to
            /// create new values.
            /// </summary>
            internal UserUiUpdateEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        /// <summary>
        /// JNI class handle of the outer Java class, from the shared lookup table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// `ThresholdClass` and `ThresholdType` describe the exact bound type. When the runtime
        /// sees an instance of a managed subclass, it can call the Java implementation directly
        /// instead of dispatching back into the subclass override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object. It must not call the
        /// Java constructor or create a new instance.
        /// </summary>
        protected FilesComponent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// JNI constructor signature: `Context`, `FilesViewModel`, `FilesUiEventBus` and
        /// `Comparator`, returning void as all JNI constructors do.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/pdftron/demo/browser/FilesViewModel;Lcom/pdftron/demo/browser/FilesUiEventBus;Ljava/util/Comparator;)V", "")]
        public FilesComponent(Android.Content.Context p0, FilesViewModel p1, FilesUiEventBus p2, Java.Util.IComparator p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set here means the runtime is building this managed object for a
            // Java object that already exists. Returning early stops a second Java object from
            // being made.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                const string __id = "(Landroid/content/Context;Lcom/pdftron/demo/browser/FilesViewModel;Lcom/pdftron/demo/browser/FilesUiEventBus;Ljava/util/Comparator;)V";
                // Four argument slots, filled in the order of the JNI signature above. Swapping
                // them would pass objects to the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // A null argument becomes `IntPtr.Zero`, which Java sees as null. What the Java
                // constructor then does with it is up to that constructor.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : p2.Handle);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                // `StartCreateInstance` uses `GetType()`. For a managed subclass it targets the
                // subclass's Java class, so Java calls to overridden methods can come back to
                // managed code.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // `SetHandle` takes over the local reference and registers this wrapper before
                // construction finishes. A Java callback made during construction can then find
                // this managed object.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishes construction with the same signature and arguments. It must follow
                // `SetHandle`, because it needs this object's handle.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
        }

        /// <summary>
        /// Cached callback delegate, created on first request and then reused for every later
        /// registration.
        /// </summary>
        static Delegate cb_addFile_Lcom_pdftron_pdf_model_FileInfo_;
        /// <summary>
        /// The runtime calls this connector, named in `AddFile`'s `Register` attribute, when it
        /// registers native methods for a managed subclass that overrides `AddFile`.
        /// </summary>
        static Delegate GetAddFile_Lcom_pdftron_pdf_model_FileInfo_Handler()
        {
            if (cb_addFile_Lcom_pdftron_pdf_model_FileInfo_ == null)
                cb_addFile_Lcom_pdftron_pdf_model_FileInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddFile_Lcom_pdftron_pdf_model_FileInfo_);
            return cb_addFile_Lcom_pdftron_pdf_model_FileInfo_;
        }

        /// <summary>
        /// Entry point when Java calls `addFile` on a Java object backed by a managed subclass.
        /// Both handles use `DoNotTransfer` because JNI still owns these local references during
        /// the callback.
        /// </summary>
        static void n_AddFile_Lcom_pdftron_pdf_model_FileInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<FilesComponent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            FileInfo p0 = GetObject<FileInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so the subclass override runs. Calling `base.AddFile` from that
            // override goes back to the Java implementation.
            __this.AddFile(p0);
        }

        [Register("addFile", "(Lcom/pdftron/pdf/model/FileInfo;)V", "GetAddFile_Lcom_pdftron_pdf_model_FileInfo_Handler")]
        public virtual unsafe void AddFile(FileInfo p0)
        {
            // Key for the Java `addFile` method, which takes a `FileInfo` and returns nothing.
            const string __id = "addFile.(Lcom/pdftron/pdf/model/FileInfo;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null `FileInfo` is passed to Java as null.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // For the exact bound type this is a normal virtual Java call. For a managed subclass,
            // the runtime calls the Java method non-virtually, so an override calling `base` does
            // not loop back into itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_deleteFile_Lcom_pdftron_pdf_model_FileInfo_;
        static Delegate GetDeleteFile_Lcom_pdftron_pdf_model_FileInfo_Handler()
        {
            // Same lazy caching as the `addFile` callback. The delegate is built once per process,
            // not once per instance.
            if (cb_deleteFile_Lcom_pdftron_pdf_model_FileInfo_ == null)
                cb_deleteFile_Lcom_pdftron_pdf_model_FileInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DeleteFile_Lcom_pdftron_pdf_model_FileInfo_);
            return cb_deleteFile_Lcom_pdftron_pdf_model_FileInfo_;
        }

        /// <summary>
        /// Java calls this callback for subclass overrides of `deleteFile`. It wraps the receiver
        /// and the `FileInfo` without taking over their references.
        /// </summary>
        static void n_DeleteFile_Lcom_pdftron_pdf_model_FileInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<FilesComponent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            FileInfo p0 = GetObject<FileInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeleteFile(p0);
        }

        [Register("deleteFile", "(Lcom/pdftron/pdf/model/FileInfo;)V", "GetDeleteFile_Lcom_pdftron_pdf_model_FileInfo_Handler")]
        public virtual unsafe void DeleteFile(FileInfo p0)
        {
            // Key for Java `deleteFile`, with the same one-argument signature as `addFile`.
            const string __id = "deleteFile.(Lcom/pdftron/pdf/model/FileInfo;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // The file info is only forwarded to Java. No managed state changes here.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_enableGridMode;
        static Delegate GetEnableGridModeHandler()
        {
            // Callback delegate for a method with no arguments beyond the JNI environment and
            // receiver, so it uses a two-parameter `Action`.
            if (cb_enableGridMode == null)
                cb_enableGridMode = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_EnableGridMode);
            return cb_enableGridMode;
        }

        static void n_EnableGridMode(IntPtr jnienv, IntPtr native__this)
        {
            // The receiver is looked up without taking ownership before dispatching to any
            // override.
            var __this = GetObject<FilesComponent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableGridMode();
        }

        [Register("enableGridMode", "()V", "GetEnableGridModeHandler")]
        public virtual unsafe void EnableGridMode()
        {
            const string __id = "enableGridMode.()V";
            // A null argument pointer is passed because the Java method takes no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_enableListMode;
        static Delegate GetEnableListModeHandler()
        {
            // Cached delegate for `enableListMode`, created on first use.
            if (cb_enableListMode == null)
                cb_enableListMode = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_EnableListMode);
            return cb_enableListMode;
        }

        static void n_EnableListMode(IntPtr jnienv, IntPtr native__this)
        {
            // Maps the Java receiver to its managed wrapper and runs the possibly overridden
            // method.
            var __this = GetObject<FilesComponent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableListMode();
        }

        [Register("enableListMode", "()V", "GetEnableListModeHandler")]
        public virtual unsafe void EnableListMode()
        {
            const string __id = "enableListMode.()V";
            // Calls the Java `enableListMode`, again with no argument block.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_setGridMode_Z;
        static Delegate GetSetGridMode_ZHandler()
        {
            // The delegate type has a `bool` third parameter, because JNI passes the Java boolean
            // as a value, not as a reference.
            if (cb_setGridMode_Z == null)
                cb_setGridMode_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetGridMode_Z);
            return cb_setGridMode_Z;
        }

        static void n_SetGridMode_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // Only the receiver needs converting. The boolean flag arrives as a plain value.
            var __this = GetObject<FilesComponent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetGridMode(p0);
        }

        [Register("setGridMode", "(Z)V", "GetSetGridMode_ZHandler")]
        public virtual unsafe void SetGridMode(bool p0)
        {
            // "Z" is the JNI type code for boolean, so the key names `setGridMode` taking one
            // boolean.
            const string __id = "setGridMode.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A value argument creates no local reference, so unlike the string cases there is
            // nothing to free afterwards.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_setSortMode_Ljava_util_Comparator_;
        static Delegate GetSetSortMode_Ljava_util_Comparator_Handler()
        {
            // Delegate for `setSortMode` callbacks, built lazily like the others.
            if (cb_setSortMode_Ljava_util_Comparator_ == null)
                cb_setSortMode_Ljava_util_Comparator_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSortMode_Ljava_util_Comparator_);
            return cb_setSortMode_Ljava_util_Comparator_;
        }

        static void n_SetSortMode_Ljava_util_Comparator_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<FilesComponent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java comparator as the managed interface type without taking over
            // its reference, so a subclass override gets a usable `IComparator`.
            Java.Util.IComparator p0 = GetObject<Java.Util.IComparator>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSortMode(p0);
        }

        [Register("setSortMode", "(Ljava/util/Comparator;)V", "GetSetSortMode_Ljava_util_Comparator_Handler")]
        public virtual unsafe void SetSortMode(Java.Util.IComparator p0)
        {
            // Key for `setSortMode` taking a `java.util.Comparator`, the same parameter type the
            // constructor's fourth argument uses.
            const string __id = "setSortMode.(Ljava/util/Comparator;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The comparator is cast to `Java.Lang.Object` to get its handle, so the passed object
            // must be a Java-backed peer. A null comparator goes to Java as null.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

    }
}
