/*
 * Exposes a Java Action class to C# through JNI. Every instance member calls the Java method by a
 * "name.signature" key through the shared static _members table, and the static factories do the
 * same through its static methods. Each virtual member also has a cached delegate and an n_
 * callback, which give Java a path back in: when Java calls the method, the callback finds the
 * managed peer and runs its virtual member, so a subclass override answers. Strings and string
 * arrays become JNI local references before a call and are released in finally blocks. Returned
 * references pass to the returned wrapper. Some integer constants share a value, such as ENamed
 * and ECanonicalFormat at 9, so a value alone does not show which group it belongs to.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF;

// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']"
[global::Android.Runtime.Register ("com/pdftron/pdf/Action", DoNotGenerateAcw=true)]
public class Action : global::Java.Lang.Object {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_GoTo']"
	[Register ("e_GoTo")]
	public const int EGoTo = (int) 0;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_GoTo3DView']"
	[Register ("e_GoTo3DView")]
	public const int EGoTo3DView = (int) 17;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_GoToE']"
	[Register ("e_GoToE")]
	public const int EGoToE = (int) 2;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_GoToR']"
	[Register ("e_GoToR")]
	public const int EGoToR = (int) 1;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Hide']"
	[Register ("e_Hide")]
	public const int EHide = (int) 8;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_ImportData']"
	[Register ("e_ImportData")]
	public const int EImportData = (int) 12;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_JavaScript']"
	[Register ("e_JavaScript")]
	public const int EJavaScript = (int) 13;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Launch']"
	[Register ("e_Launch")]
	public const int ELaunch = (int) 3;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Movie']"
	[Register ("e_Movie")]
	public const int EMovie = (int) 7;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Named']"
	[Register ("e_Named")]
	public const int ENamed = (int) 9;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Rendition']"
	[Register ("e_Rendition")]
	public const int ERendition = (int) 15;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_ResetForm']"
	[Register ("e_ResetForm")]
	public const int EResetForm = (int) 11;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_SetOCGState']"
	[Register ("e_SetOCGState")]
	public const int ESetOCGState = (int) 14;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Sound']"
	[Register ("e_Sound")]
	public const int ESound = (int) 6;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_SubmitForm']"
	[Register ("e_SubmitForm")]
	public const int ESubmitForm = (int) 10;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Thread']"
	[Register ("e_Thread")]
	public const int EThread = (int) 4;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Trans']"
	[Register ("e_Trans")]
	public const int ETrans = (int) 16;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_URI']"
	[Register ("e_URI")]
	public const int EURI = (int) 5;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_Unknown']"
	[Register ("e_Unknown")]
	public const int EUnknown = (int) 18;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_canonical_format']"
	[Register ("e_canonical_format")]
	public const int ECanonicalFormat = (int) 9;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_embed_form']"
	[Register ("e_embed_form")]
	public const int EEmbedForm = (int) 13;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_excl_F_key']"
	[Register ("e_excl_F_key")]
	public const int EExclFKey = (int) 11;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_excl_non_user_annots']"
	[Register ("e_excl_non_user_annots")]
	public const int EExclNonUserAnnots = (int) 10;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_exclude']"
	[Register ("e_exclude")]
	public const int EExclude = (int) 0;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_export_format']"
	[Register ("e_export_format")]
	public const int EExportFormat = (int) 2;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_get_method']"
	[Register ("e_get_method")]
	public const int EGetMethod = (int) 3;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_include_annotations']"
	[Register ("e_include_annotations")]
	public const int EIncludeAnnotations = (int) 7;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_include_append_saves']"
	[Register ("e_include_append_saves")]
	public const int EIncludeAppendSaves = (int) 6;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_include_no_value_fields']"
	[Register ("e_include_no_value_fields")]
	public const int EIncludeNoValueFields = (int) 1;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_submit_coordinates']"
	[Register ("e_submit_coordinates")]
	public const int ESubmitCoordinates = (int) 4;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_submit_pdf']"
	[Register ("e_submit_pdf")]
	public const int ESubmitPdf = (int) 8;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/field[@name='e_xfdf']"
	[Register ("e_xfdf")]
	public const int EXfdf = (int) 5;

	/// <summary>
	/// Raw JNI handle of the Java class, read from _members; it exists only once the static
	/// _members initializer has run, which happens on first use of this type.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			// The handle stays owned by _members; callers must not delete it.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this class's member table, so inherited calls look methods
	/// up on the Java Action class rather than on java.lang.Object.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The base class compares the runtime type with this class. For a plain Action it calls the
	/// Java methods virtually; for a managed subclass it calls them non-virtually on this class, so
	/// that a base call from an override reaches the Java method.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// This pairs with ThresholdClass. A managed subclass has a runtime type other than this one, and
	/// that difference switches method calls to non-virtual dispatch.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists. The transfer value says whether this wrapper takes
	/// over the reference and later releases it, or leaves it with the caller. The runtime builds
	/// wrappers this way when GetObject, as used below, meets a Java object with no managed peer
	/// yet.
	/// </summary>
	protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached bridge delegate for isValid; null until GetIsValidHandler first runs.
	/// </summary>
	static Delegate? cb_isValid;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on IsValid names this method as text, and the runtime finds it by
	/// that name when a managed subclass is bound. Renaming it, or changing the delegate signature,
	/// breaks the bridge without any compile error. The delegate is created on first use and cached
	/// in cb_isValid.
	/// </summary>
	static Delegate GetIsValidHandler ()
	{
		if (cb_isValid is null) {
			unsafe	{
				// CreateDelegate wraps n_IsValid with the runtime's exception handling for calls
				// that arrive from Java, rather than exposing the bare static method.
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			}
		}
		return cb_isValid;
	}
#pragma warning restore 0169

	/// <summary>
	/// Entry point for Java calls to isValid; jnienv and native__this are the raw JNI environment
	/// and object. The result comes from the virtual IsValid, so a subclass override decides what
	/// Java sees.
	/// </summary>
	static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the caller's reference with Java. The ! only silences the nullable
		// warning and adds no runtime check.
		return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='isValid' and count(parameter)=0]"
	public virtual unsafe bool IsValid {
		[Register ("isValid", "()Z", "GetIsValidHandler")]
		get {
			// The key is the Java name plus its JNI signature: "()Z" means no parameters and a
			// boolean result. Both parts must match the Java method exactly, or the lookup fails
			// at run time rather than at compile time.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
		}
	}

	/// <summary>
	/// Cached bridge delegate for getType, filled on the first GetGetTypeHandler call.
	/// </summary>
	static Delegate? cb_getType;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on Type. It builds the delegate for n_GetType once and
	/// returns the cached copy after that.
	/// </summary>
	static Delegate GetGetTypeHandler ()
	{
		if (cb_getType is null) {
			unsafe	{
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			}
		}
		return cb_getType;
	}
#pragma warning restore 0169

	static int n_GetType (IntPtr jnienv, IntPtr native__this)
	{
		// Returns the peer's virtual Type to Java as a JNI int.
		return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Type;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='getType' and count(parameter)=0]"
	public virtual unsafe int Type {
		[Register ("getType", "()I", "GetGetTypeHandler")]
		get {
			// "()I" means no arguments and an int result. The int is returned as Java gives it;
			// this wrapper does not map it onto the constants above.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
		}
	}

	/// <summary>
	/// Cached bridge delegate for Execute.
	/// </summary>
	static Delegate? cb_Execute;
#pragma warning disable 0169
	static Delegate GetExecuteHandler ()
	{
		if (cb_Execute is null) {
			unsafe	{
				// Action<IntPtr, IntPtr> here is System.Action with two type arguments. The
				// enclosing class Action is not generic, so the name with type arguments does not
				// resolve to it. The delegate is therefore a void callback taking the environment
				// and the object.
				cb_Execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
			}
		}
		return cb_Execute;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java-to-managed path for Execute. Nothing is returned, so Java sees only that the call
	/// completed or that it raised an exception.
	/// </summary>
	static void n_Execute (IntPtr jnienv, IntPtr native__this)
	{
		global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Execute ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='Execute' and count(parameter)=0]"
	[Register ("Execute", "()V", "GetExecuteHandler")]
	public virtual unsafe void Execute ()
	{
		// A plain Action calls the Java method virtually; a subclass calls it non-virtually, as
		// set by ThresholdClass and ThresholdType.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("Execute.()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='__Create' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Object']]"
	[Register ("__Create", "(JLjava/lang/Object;)Lcom/pdftron/pdf/Action;", "")]
	public static unsafe ixratra.PDF.Action? __Create (long p0, global::Java.Lang.Object? p1)
	{
		// The Register attribute gives __Create no connector, so Java has no path back into
		// managed code for this static method; only managed code calls it.
		const string __id = "__Create.(JLjava/lang/Object;)Lcom/pdftron/pdf/Action;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// The long goes to Java by value.
		__args [0] = new JniArgumentValue (p0);
		// A null p1 goes to Java as a null reference. Otherwise the wrapper's own handle is
		// passed, and no new reference is created that would need release.
		__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the local reference returned by JNI to the resulting wrapper,
			// which then owns its release. A zero handle, which is a Java null, gives null.
			return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// Cached bridge delegate for __GetHandle.
	/// </summary>
	static Delegate? cb___GetHandle;
#pragma warning disable 0169
	static Delegate Get__GetHandleHandler ()
	{
		if (cb___GetHandle is null) {
			unsafe	{
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
			}
		}
		return cb___GetHandle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the peer's __GetHandle value to Java as a 64-bit JNI long.
	/// </summary>
	static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.__GetHandle ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='__GetHandle' and count(parameter)=0]"
	[Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
	public virtual unsafe long __GetHandle ()
	{
		// "()J" means no arguments and a long result. The full 64 bits come back unchanged.
		return _members.InstanceMethods.InvokeVirtualInt64Method ("__GetHandle.()J", this, null);
	}

	/// <summary>
	/// Cached bridge delegate for __GetRefHandle.
	/// </summary>
	static Delegate? cb___GetRefHandle;
#pragma warning disable 0169
	static Delegate Get__GetRefHandleHandler ()
	{
		if (cb___GetRefHandle is null) {
			unsafe	{
				cb___GetRefHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n___GetRefHandle);
			}
		}
		return cb___GetRefHandle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java-to-managed path for __GetRefHandle.
	/// </summary>
	static IntPtr n___GetRefHandle (IntPtr jnienv, IntPtr native__this)
	{
		// ToLocalJniHandle makes a fresh local reference for the Java caller from the managed
		// result, so Java owns what it receives; a null result becomes a zero handle.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.__GetRefHandle ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='__GetRefHandle' and count(parameter)=0]"
	[Register ("__GetRefHandle", "()Ljava/lang/Object;", "Get__GetRefHandleHandler")]
	public virtual unsafe global::Java.Lang.Object? __GetRefHandle ()
	{
		const string __id = "__GetRefHandle.()Ljava/lang/Object;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is typed only as Java.Lang.Object, whatever the Java class of the object.
			// Callers must convert it themselves to use anything more specific.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='createHideField' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.PDFDoc'] and parameter[2][@type='java.lang.String[]']]"
	[Register ("createHideField", "(Lcom/pdftron/pdf/PDFDoc;[Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
	public static unsafe ixratra.PDF.Action? CreateHideField (global::ixratra.PDF.PDFDoc? p0, string[]? p1)
	{
		// Like the other factories, this one has no connector, so it is a one-way call into Java.
		const string __id = "createHideField.(Lcom/pdftron/pdf/PDFDoc;[Ljava/lang/String;)Lcom/pdftron/pdf/Action;";
		// NewArray builds a Java String[] from p1 before the try block, so the finally block can
		// always reach the array once it exists.
		IntPtr native_p1 = JNIEnv.NewArray (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Java's returned reference passes to the Action wrapper; a Java null gives null.
			return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only a non-null p1 produced a Java array, so only then is there anything to copy
			// back or release.
			if (p1 is not null) {
				// CopyArray writes the Java array's elements back into p1, so any change the Java
				// side made is visible to the caller. It must run before the delete below, because
				// the handle is invalid once deleted.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='createImportData' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.PDFDoc'] and parameter[2][@type='java.lang.String']]"
	[Register ("createImportData", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
	public static unsafe ixratra.PDF.Action? CreateImportData (global::ixratra.PDF.PDFDoc? p0, string? p1)
	{
		const string __id = "createImportData.(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;";
		// NewString makes a local reference to a Java copy of p1. The finally block deletes it
		// even when the Java call throws, so repeated calls do not fill the JNI local reference
		// table.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			// The document handle and the string go in the order of the signature: PDFDoc first,
			// String second.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='createJavaScript' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.PDFDoc'] and parameter[2][@type='java.lang.String']]"
	[Register ("createJavaScript", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
	public static unsafe ixratra.PDF.Action? CreateJavaScript (global::ixratra.PDF.PDFDoc? p0, string? p1)
	{
		const string __id = "createJavaScript.(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;";
		// Same pattern as CreateImportData: p1 lives as a Java string under a local reference
		// until the finally block.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			// Only the method key differs from CreateImportData; the argument layout is the same.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='createLaunch' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.PDFDoc'] and parameter[2][@type='java.lang.String']]"
	[Register ("createLaunch", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
	public static unsafe ixratra.PDF.Action? CreateLaunch (global::ixratra.PDF.PDFDoc? p0, string? p1)
	{
		const string __id = "createLaunch.(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;";
		// The string argument is converted and released as in the other single-string factories.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='createResetForm' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFDoc']]"
	[Register ("createResetForm", "(Lcom/pdftron/pdf/PDFDoc;)Lcom/pdftron/pdf/Action;", "")]
	public static unsafe ixratra.PDF.Action? CreateResetForm (global::ixratra.PDF.PDFDoc? p0)
	{
		const string __id = "createResetForm.(Lcom/pdftron/pdf/PDFDoc;)Lcom/pdftron/pdf/Action;";
		// Only the document is passed, and it uses the wrapper's existing handle. No local
		// reference is created, so the finally block has nothing to release.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned reference passes to the Action wrapper, as in the other factories.
			return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='createURI' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.PDFDoc'] and parameter[2][@type='java.lang.String']]"
	[Register ("createURI", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
	public static unsafe ixratra.PDF.Action? CreateURI (global::ixratra.PDF.PDFDoc? p0, string? p1)
	{
		const string __id = "createURI.(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;";
		// The string conversion and release follow the same pattern as CreateLaunch.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Cached bridge delegate for executeKeyStrokeAction.
	/// </summary>
	static Delegate? cb_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_;
#pragma warning disable 0169
	static Delegate GetExecuteKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_Handler ()
	{
		if (cb_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_ is null) {
			unsafe	{
				// The delegate takes the environment, the object and the argument handle, and
				// returns a handle: three IntPtr inputs and one IntPtr result.
				cb_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_);
			}
		}
		return cb_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_;
	}
#pragma warning restore 0169

/// <summary>
/// Java-to-managed path for executeKeyStrokeAction. The result goes back to Java as a new local
/// reference, or as zero for null.
/// </summary>
private static IntPtr n_ExecuteKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java still owns the argument reference, hence DoNotTransfer. The ! only silences the
		// nullable warning: a null from Java still reaches ExecuteKeyStrokeAction as null, which
		// the method accepts.
		global::ixratra.PDF.KeyStrokeEventData p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.KeyStrokeEventData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ExecuteKeyStrokeAction (p0));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='executeKeyStrokeAction' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.KeyStrokeEventData']]"
	[Register ("executeKeyStrokeAction", "(Lcom/pdftron/pdf/KeyStrokeEventData;)Lcom/pdftron/pdf/KeyStrokeActionResult;", "GetExecuteKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_Handler")]
	public virtual unsafe global::ixratra.PDF.KeyStrokeActionResult? ExecuteKeyStrokeAction (global::ixratra.PDF.KeyStrokeEventData? p0)
	{
		const string __id = "executeKeyStrokeAction.(Lcom/pdftron/pdf/KeyStrokeEventData;)Lcom/pdftron/pdf/KeyStrokeActionResult;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null p0 is sent to Java as a null reference.
		__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned KeyStrokeActionResult wrapper takes over the local reference from the
			// call.
			return global::Java.Lang.Object.GetObject<ixratra.PDF.KeyStrokeActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// Cached bridge delegate for getFormActionFlag.
	/// </summary>
	static Delegate? cb_getFormActionFlag_I;
#pragma warning disable 0169
	static Delegate GetGetFormActionFlag_IHandler ()
	{
		if (cb_getFormActionFlag_I is null) {
			unsafe	{
				cb_getFormActionFlag_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetFormActionFlag_I);
			}
		}
		return cb_getFormActionFlag_I;
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes the flag index from Java to the virtual GetFormActionFlag and returns its int.
	/// </summary>
	static int n_GetFormActionFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetFormActionFlag (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='getFormActionFlag' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getFormActionFlag", "(I)I", "GetGetFormActionFlag_IHandler")]
	public virtual unsafe int GetFormActionFlag (int p0)
	{
		const string __id = "getFormActionFlag.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The int goes by value, so nothing needs release and no try/finally is used.
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	/// <summary>
	/// Cached bridge delegate for needsWriteLock.
	/// </summary>
	static Delegate? cb_needsWriteLock;
#pragma warning disable 0169
	static Delegate GetNeedsWriteLockHandler ()
	{
		if (cb_needsWriteLock is null) {
			unsafe	{
				cb_needsWriteLock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedsWriteLock);
			}
		}
		return cb_needsWriteLock;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java-to-managed path for needsWriteLock. It returns the peer's virtual NeedsWriteLock
	/// result.
	/// </summary>
	static bool n_NeedsWriteLock (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NeedsWriteLock ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='needsWriteLock' and count(parameter)=0]"
	[Register ("needsWriteLock", "()Z", "GetNeedsWriteLockHandler")]
	public virtual unsafe bool NeedsWriteLock ()
	{
		// "()Z" means no arguments and a boolean result.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod ("needsWriteLock.()Z", this, null);
	}

	/// <summary>
	/// Cached bridge delegate for setFormActionFlag.
	/// </summary>
	static Delegate? cb_setFormActionFlag_IZ;
#pragma warning disable 0169
	static Delegate GetSetFormActionFlag_IZHandler ()
	{
		if (cb_setFormActionFlag_IZ is null) {
			unsafe	{
				// This is again System.Action, a void callback taking the environment, the object,
				// the flag index and the value.
				cb_setFormActionFlag_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetFormActionFlag_IZ);
			}
		}
		return cb_setFormActionFlag_IZ;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java-to-managed path for setFormActionFlag. Both arguments are passed unchanged to the
	/// virtual SetFormActionFlag.
	/// </summary>
	static void n_SetFormActionFlag_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
	{
		global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetFormActionFlag (p0, p1);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Action']/method[@name='setFormActionFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
	[Register ("setFormActionFlag", "(IZ)V", "GetSetFormActionFlag_IZHandler")]
	public virtual unsafe void SetFormActionFlag (int p0, bool p1)
	{
		const string __id = "setFormActionFlag.(IZ)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// The flag index and the boolean go in signature order (IZ).
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		// Both values go by value, so there are no references to release.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// The single member table for this class, keyed by the JNI class name, in slash form, and this
	/// managed type. Every lookup above goes through it, and ThresholdType returns the type
	/// recorded here. The name string must match the Java class exactly.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/Action", typeof (Action));
}
