/*
 * Wraps a Java ActionParameter object built from an Action alone or from an Action with a Page or
 * an Annot. The three public constructors create the Java object through _members in three steps:
 * start creation, take the handle, finish construction. __Create passes a long to a static Java
 * factory and wraps the result. The Action property reads the action back, and Destroy calls the
 * Java destroy method. As in the Action wrapper, each virtual member has a cached delegate and an
 * n_ callback, so Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF;

// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ActionParameter']"
[global::Android.Runtime.Register ("com/pdftron/pdf/ActionParameter", DoNotGenerateAcw=true)]
public class ActionParameter : global::Java.Lang.Object {

	/// <summary>
	/// The Java class handle held by _members; valid once the static _members initializer has run.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points inherited calls at this class's member table instead of java.lang.Object's.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java ActionParameter that already exists, such as one returned by __Create; transfer
	/// says who owns the reference.
	/// </summary>
	protected ActionParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ActionParameter']/constructor[@name='ActionParameter' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Action']]"
	[Register (".ctor", "(Lcom/pdftron/pdf/Action;)V", "")]
	public unsafe ActionParameter (global::ixratra.PDF.Action? p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor ran with a zero handle. A non-zero handle here means a Java object
		// is already bound to this instance, so no second one is created.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Lcom/pdftron/pdf/Action;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// GetType() is passed rather than typeof(ActionParameter), so a managed subclass is
		// created under its own type. SetHandle then takes ownership of the returned local
		// reference. It must run before FinishCreateInstance, which completes construction with
		// the same key and arguments on this wrapper.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ActionParameter']/constructor[@name='ActionParameter' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.Action'] and parameter[2][@type='com.pdftron.pdf.Page']]"
	[Register (".ctor", "(Lcom/pdftron/pdf/Action;Lcom/pdftron/pdf/Page;)V", "")]
	public unsafe ActionParameter (global::ixratra.PDF.Action? p0, global::ixratra.PDF.Page? p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Lcom/pdftron/pdf/Action;Lcom/pdftron/pdf/Page;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		// Same three steps as the one-argument constructor. The signature string must list both
		// parameter types in the order of __args.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ActionParameter']/constructor[@name='ActionParameter' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.Action'] and parameter[2][@type='com.pdftron.pdf.Annot']]"
	[Register (".ctor", "(Lcom/pdftron/pdf/Action;Lcom/pdftron/pdf/Annot;)V", "")]
	public unsafe ActionParameter (global::ixratra.PDF.Action? p0, global::ixratra.PDF.Annot? p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Lcom/pdftron/pdf/Action;Lcom/pdftron/pdf/Annot;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// The Page and Annot overloads differ only in the second JNI type in their signature
		// strings. A null second argument reaches Java as a null reference in either.
		__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	static Delegate? cb_getAction;
#pragma warning disable 0169
	static Delegate GetGetActionHandler ()
	{
		if (cb_getAction is null) {
			unsafe	{
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			}
		}
		return cb_getAction;
	}
#pragma warning restore 0169

	static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
	{
		// Java asking for getAction gets the managed Action property of the peer, as a new local
		// reference or zero for null.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<ixratra.PDF.ActionParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Action);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ActionParameter']/method[@name='getAction' and count(parameter)=0]"
	public virtual unsafe global::ixratra.PDF.Action? Action {
		[Register ("getAction", "()Lcom/pdftron/pdf/Action;", "GetGetActionHandler")]
		get {
			const string __id = "getAction.()Lcom/pdftron/pdf/Action;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Action wrapper takes over the local reference returned by the call.
				return global::Java.Lang.Object.GetObject<ixratra.PDF.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ActionParameter']/method[@name='__Create' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("__Create", "(J)Lcom/pdftron/pdf/ActionParameter;", "")]
	public static unsafe ixratra.PDF.ActionParameter? __Create (long p0)
	{
		const string __id = "__Create.(J)Lcom/pdftron/pdf/ActionParameter;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The long goes by value, so nothing needs release after the call.
		__args [0] = new JniArgumentValue (p0);
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<ixratra.PDF.ActionParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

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

	static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
	{
		// Returns the peer's __GetHandle value to Java as a 64-bit long.
		return global::Java.Lang.Object.GetObject<ixratra.PDF.ActionParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.__GetHandle ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ActionParameter']/method[@name='__GetHandle' and count(parameter)=0]"
	[Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
	public virtual unsafe long __GetHandle ()
	{
		return _members.InstanceMethods.InvokeVirtualInt64Method ("__GetHandle.()J", this, null);
	}

	static Delegate? cb_destroy;
#pragma warning disable 0169
	static Delegate GetDestroyHandler ()
	{
		if (cb_destroy is null) {
			unsafe	{
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			}
		}
		return cb_destroy;
	}
#pragma warning restore 0169

	static void n_Destroy (IntPtr jnienv, IntPtr native__this)
	{
		// Java calls to destroy land here and run the virtual Destroy, so an override sees them.
		global::Java.Lang.Object.GetObject<ixratra.PDF.ActionParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Destroy ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ActionParameter']/method[@name='destroy' and count(parameter)=0]"
	[Register ("destroy", "()V", "GetDestroyHandler")]
	public virtual unsafe void Destroy ()
	{
		// After this call the wrapper keeps its handle; this code does not clear the handle or
		// dispose the wrapper.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
	}

	/// <summary>
	/// The member table for this class, keyed by the JNI class name string, which must match the
	/// Java class exactly.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/ActionParameter", typeof (ActionParameter));
}
