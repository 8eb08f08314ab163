/*
 * Exposes a Java line annotation object to C# as a subclass of Markup. Every property get or set
 * is forwarded to a Java getter or setter through the shared _members table, which finds each Java
 * method by a "name.(signature)" id string. Calls also run the other way: each accessor's Register
 * attribute names a static handler, the runtime builds a cached delegate from it over an n_
 * method, and Java calls on a managed subclass land in that subclass's override. Object values
 * cross as JNI handles, with null sent as IntPtr.Zero and returned local references handed to
 * GetObject. New Java objects come from the static Create factory or from the two public
 * constructors, which run a start, set-handle, finish sequence.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF.Annots;

/// <summary>
/// Managed peer of the Java class named in the attribute. DoNotGenerateAcw stops the build from
/// emitting a Java callable wrapper for this type itself, because the Java class already exists;
/// managed subclasses of Line can still get their own.
/// </summary>
[global::Android.Runtime.Register ("com/pdftron/pdf/annots/Line", DoNotGenerateAcw=true)]
public class Line : global::ixratra.PDF.Annots.Markup {

	/// <summary>
	/// Holds the delegate that wraps n_GetCaptionPosition. It stays null until the runtime first
	/// asks for the handler and is reused on later requests.
	/// </summary>
	static Delegate? cb_getCaptionPosition;
#pragma warning disable 0169
	/// <summary>
	/// Android.Runtime.Register on the getter names this method by string, and the runtime reaches
	/// it through that registration; nothing in C# calls it directly.
	/// </summary>
	static Delegate GetGetCaptionPositionHandler ()
	{
		// Creation is lazy and takes no lock. Two threads racing here may each build a delegate,
		// and the last assignment is kept; both wrap n_GetCaptionPosition.
		if (cb_getCaptionPosition is null)
			cb_getCaptionPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCaptionPosition);
		return cb_getCaptionPosition;
	}

	/// <summary>
	/// Java reaches this when getCaptionPosition is dispatched to a managed peer. jnienv is the
	/// calling thread's JNI environment and native__this is the Java object; the int returned
	/// becomes the Java method's result.
	/// </summary>
	static int n_GetCaptionPosition (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because native__this belongs to the calling Java frame and must
		// not be released here. The lookup returns the managed instance already bound to that Java
		// object, and the null-forgiving operator assumes one exists.
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads through the virtual property, so an override in a managed subclass supplies the
		// value that Java sees.
		return __this.CaptionPosition;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for the setter side, filled on the first call to
	/// GetSetCaptionPosition_IHandler.
	/// </summary>
	static Delegate? cb_setCaptionPosition_I;
#pragma warning disable 0169
	/// <summary>
	/// Named by the Register attribute on the CaptionPosition setter; it follows the same
	/// cache-or-create steps as the getter handler.
	/// </summary>
	static Delegate GetSetCaptionPosition_IHandler ()
	{
		if (cb_setCaptionPosition_I is null)
			cb_setCaptionPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCaptionPosition_I);
		return cb_setCaptionPosition_I;
	}

	/// <summary>
	/// Counterpart of n_GetCaptionPosition for the setter. The int arrives from Java unchanged and
	/// is assigned through the virtual property, so a subclass override sees every set made from
	/// Java.
	/// </summary>
	static void n_SetCaptionPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CaptionPosition = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// The property is virtual so that managed subclasses can override it. The Register attributes
	/// on its accessors tie each accessor to its Java method and to the handler the runtime uses
	/// for calls coming from Java.
	/// </summary>
	public virtual unsafe int CaptionPosition {
		[global::Android.Runtime.Register ("getCaptionPosition", "()I", "GetGetCaptionPositionHandler")]
		get {
			// The id is the method name, a dot, then the JNI signature. _members resolves the Java
			// method by this string and caches it, so the string must match the Java method
			// exactly or the lookup fails at run time.
			const string __id = "getCaptionPosition.()I";
			// For a plain Line this calls the Java method virtually. When this is a managed
			// subclass, Line's Java implementation is called non-virtually, so an override that
			// calls base.CaptionPosition reaches Java instead of looping back through
			// n_GetCaptionPosition.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setCaptionPosition", "(I)V", "GetSetCaptionPosition_IHandler")]
		set {
			const string __id = "setCaptionPosition.(I)V";
			// One stack slot holds the single int argument. The stackalloc memory lasts only for
			// this call, which is long enough because the Java call finishes before the setter
			// returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The value goes to Java as-is; nothing in C# checks it against the int constants of
			// this class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the EndPoint getter. It is filled the same way as the CaptionPosition
	/// cache, but wraps a method that returns a handle rather than an int.
	/// </summary>
	static Delegate? cb_getEndPoint;
#pragma warning disable 0169
	static Delegate GetGetEndPointHandler ()
	{
		if (cb_getEndPoint is null)
			cb_getEndPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndPoint);
		return cb_getEndPoint;
	}

	/// <summary>
	/// The point goes back to Java as a new local reference made by ToLocalJniHandle. A null
	/// EndPoint becomes a zero handle, which Java reads as null.
	/// </summary>
	static IntPtr n_GetEndPoint (IntPtr jnienv, IntPtr native__this)
	{
		// Same peer lookup as the other n_ methods: DoNotTransfer leaves native__this with the
		// Java caller.
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.EndPoint);
	}
#pragma warning restore 0169

	static Delegate? cb_setEndPoint_Lcom_pdftron_pdf_Point_;
#pragma warning disable 0169
	static Delegate GetSetEndPoint_Lcom_pdftron_pdf_Point_Handler ()
	{
		if (cb_setEndPoint_Lcom_pdftron_pdf_Point_ is null)
			cb_setEndPoint_Lcom_pdftron_pdf_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndPoint_Lcom_pdftron_pdf_Point_);
		return cb_setEndPoint_Lcom_pdftron_pdf_Point_;
	}

	/// <summary>
	/// Java passes the Point as a raw handle, native_p0, alongside the target object.
	/// </summary>
	static void n_SetEndPoint_Lcom_pdftron_pdf_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The point argument is also looked up with DoNotTransfer, since Java still owns
		// native_p0. If Java passes null, GetObject yields null and that null is what the property
		// receives.
		var p0 = global::Java.Lang.Object.GetObject<ixratra.PDF.Point> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.EndPoint = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Point values cross the boundary as Java object references, not as plain numbers, so both
	/// accessors deal with handles and their ownership.
	/// </summary>
	public virtual unsafe global::ixratra.PDF.Point? EndPoint {
		[global::Android.Runtime.Register ("getEndPoint", "()Lcom/pdftron/pdf/Point;", "GetGetEndPointHandler")]
		get {
			const string __id = "getEndPoint.()Lcom/pdftron/pdf/Point;";
			// __rm is a local reference to whatever the Java getter returned, possibly null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives that local reference to GetObject, which wraps it in a Point
			// or reuses an existing peer and then releases the reference. A zero handle gives
			// null.
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setEndPoint", "(Lcom/pdftron/pdf/Point;)V", "GetSetEndPoint_Lcom_pdftron_pdf_Point_Handler")]
		set {
			const string __id = "setEndPoint.(Lcom/pdftron/pdf/Point;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Point is sent as IntPtr.Zero, which Java reads as null. Otherwise the handle
			// of the Point's own Java object is passed.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the EndStyle getter; it is filled on first use like the other cb_
	/// fields.
	/// </summary>
	static Delegate? cb_getEndStyle;
#pragma warning disable 0169
	static Delegate GetGetEndStyleHandler ()
	{
		if (cb_getEndStyle is null)
			cb_getEndStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEndStyle);
		return cb_getEndStyle;
	}

	/// <summary>
	/// Returns the int from the virtual EndStyle, so a managed override decides what Java gets.
	/// </summary>
	static int n_GetEndStyle (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.EndStyle;
	}
#pragma warning restore 0169

	static Delegate? cb_setEndStyle_I;
#pragma warning disable 0169
	static Delegate GetSetEndStyle_IHandler ()
	{
		if (cb_setEndStyle_I is null)
			cb_setEndStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEndStyle_I);
		return cb_setEndStyle_I;
	}

	/// <summary>
	/// Assigns the int from Java through the virtual property, so a managed override sees it.
	/// </summary>
	static void n_SetEndStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EndStyle = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Takes and returns a raw int, and nothing maps it to names. The constants of this class reuse
	/// numbers: 0 is EInline, ELineArrow and ESquare, and 1 is ECircle, ELineDimension and ETop. So
	/// an int read here does not by itself say which constant was meant.
	/// </summary>
	public virtual unsafe int EndStyle {
		[global::Android.Runtime.Register ("getEndStyle", "()I", "GetGetEndStyleHandler")]
		get {
			const string __id = "getEndStyle.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setEndStyle", "(I)V", "GetSetEndStyle_IHandler")]
		set {
			const string __id = "setEndStyle.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the IntentType getter, created by GetGetIntentTypeHandler on first
	/// request.
	/// </summary>
	static Delegate? cb_getIntentType;
#pragma warning disable 0169
	static Delegate GetGetIntentTypeHandler ()
	{
		if (cb_getIntentType is null)
			cb_getIntentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntentType);
		return cb_getIntentType;
	}

	/// <summary>
	/// Java-to-managed path for getIntentType; the int comes from the virtual property.
	/// </summary>
	static int n_GetIntentType (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IntentType;
	}
#pragma warning restore 0169

	static Delegate? cb_setIntentType_I;
#pragma warning disable 0169
	static Delegate GetSetIntentType_IHandler ()
	{
		if (cb_setIntentType_I is null)
			cb_setIntentType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIntentType_I);
		return cb_setIntentType_I;
	}

	static void n_SetIntentType_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.IntentType = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Uses the same int-forwarding pattern as EndStyle, and the value is neither checked nor
	/// mapped in C#.
	/// </summary>
	public virtual unsafe int IntentType {
		[global::Android.Runtime.Register ("getIntentType", "()I", "GetGetIntentTypeHandler")]
		get {
			const string __id = "getIntentType.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setIntentType", "(I)V", "GetSetIntentType_IHandler")]
		set {
			const string __id = "setIntentType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the LeaderLineExtensionLength getter, whose wrapped method returns a
	/// double.
	/// </summary>
	static Delegate? cb_getLeaderLineExtensionLength;
#pragma warning disable 0169
	static Delegate GetGetLeaderLineExtensionLengthHandler ()
	{
		if (cb_getLeaderLineExtensionLength is null)
			cb_getLeaderLineExtensionLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLeaderLineExtensionLength);
		return cb_getLeaderLineExtensionLength;
	}

	/// <summary>
	/// The double is read through the virtual property and returned to Java unchanged.
	/// </summary>
	static double n_GetLeaderLineExtensionLength (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.LeaderLineExtensionLength;
	}
#pragma warning restore 0169

	static Delegate? cb_setLeaderLineExtensionLength_D;
#pragma warning disable 0169
	static Delegate GetSetLeaderLineExtensionLength_DHandler ()
	{
		if (cb_setLeaderLineExtensionLength_D is null)
			cb_setLeaderLineExtensionLength_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLeaderLineExtensionLength_D);
		return cb_setLeaderLineExtensionLength_D;
	}

	/// <summary>
	/// Assigns the double from Java through the virtual property; no rounding or clamping happens
	/// here.
	/// </summary>
	static void n_SetLeaderLineExtensionLength_D (IntPtr jnienv, IntPtr native__this, double p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.LeaderLineExtensionLength = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Doubles pass unchanged in both directions, including negative, NaN or infinite values.
	/// Nothing in this property clamps them.
	/// </summary>
	public virtual unsafe double LeaderLineExtensionLength {
		[global::Android.Runtime.Register ("getLeaderLineExtensionLength", "()D", "GetGetLeaderLineExtensionLengthHandler")]
		get {
			const string __id = "getLeaderLineExtensionLength.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setLeaderLineExtensionLength", "(D)V", "GetSetLeaderLineExtensionLength_DHandler")]
		set {
			const string __id = "setLeaderLineExtensionLength.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the LeaderLineLength getter.
	/// </summary>
	static Delegate? cb_getLeaderLineLength;
#pragma warning disable 0169
	static Delegate GetGetLeaderLineLengthHandler ()
	{
		if (cb_getLeaderLineLength is null)
			cb_getLeaderLineLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLeaderLineLength);
		return cb_getLeaderLineLength;
	}

	/// <summary>
	/// Returns LeaderLineLength to Java through the virtual property.
	/// </summary>
	static double n_GetLeaderLineLength (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.LeaderLineLength;
	}
#pragma warning restore 0169

	static Delegate? cb_setLeaderLineLength_D;
#pragma warning disable 0169
	static Delegate GetSetLeaderLineLength_DHandler ()
	{
		if (cb_setLeaderLineLength_D is null)
			cb_setLeaderLineLength_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLeaderLineLength_D);
		return cb_setLeaderLineLength_D;
	}

	static void n_SetLeaderLineLength_D (IntPtr jnienv, IntPtr native__this, double p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.LeaderLineLength = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same double forwarding as LeaderLineExtensionLength, using its own Java getter and setter
	/// ids.
	/// </summary>
	public virtual unsafe double LeaderLineLength {
		[global::Android.Runtime.Register ("getLeaderLineLength", "()D", "GetGetLeaderLineLengthHandler")]
		get {
			const string __id = "getLeaderLineLength.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setLeaderLineLength", "(D)V", "GetSetLeaderLineLength_DHandler")]
		set {
			const string __id = "setLeaderLineLength.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the LeaderLineOffset getter.
	/// </summary>
	static Delegate? cb_getLeaderLineOffset;
#pragma warning disable 0169
	static Delegate GetGetLeaderLineOffsetHandler ()
	{
		if (cb_getLeaderLineOffset is null)
			cb_getLeaderLineOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLeaderLineOffset);
		return cb_getLeaderLineOffset;
	}

	/// <summary>
	/// Returns LeaderLineOffset to Java through the virtual property.
	/// </summary>
	static double n_GetLeaderLineOffset (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.LeaderLineOffset;
	}
#pragma warning restore 0169

	static Delegate? cb_setLeaderLineOffset_D;
#pragma warning disable 0169
	static Delegate GetSetLeaderLineOffset_DHandler ()
	{
		if (cb_setLeaderLineOffset_D is null)
			cb_setLeaderLineOffset_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLeaderLineOffset_D);
		return cb_setLeaderLineOffset_D;
	}

	static void n_SetLeaderLineOffset_D (IntPtr jnienv, IntPtr native__this, double p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.LeaderLineOffset = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Double forwarding again; only the id strings and handler names differ from the other
	/// leader-line properties.
	/// </summary>
	public virtual unsafe double LeaderLineOffset {
		[global::Android.Runtime.Register ("getLeaderLineOffset", "()D", "GetGetLeaderLineOffsetHandler")]
		get {
			const string __id = "getLeaderLineOffset.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setLeaderLineOffset", "(D)V", "GetSetLeaderLineOffset_DHandler")]
		set {
			const string __id = "setLeaderLineOffset.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the ShowCaption getter, whose wrapped method returns a bool.
	/// </summary>
	static Delegate? cb_getShowCaption;
#pragma warning disable 0169
	static Delegate GetGetShowCaptionHandler ()
	{
		if (cb_getShowCaption is null)
			cb_getShowCaption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShowCaption);
		return cb_getShowCaption;
	}

	/// <summary>
	/// The bool from the virtual property becomes the result of the Java getShowCaption call.
	/// </summary>
	static bool n_GetShowCaption (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ShowCaption;
	}
#pragma warning restore 0169

	static Delegate? cb_setShowCaption_Z;
#pragma warning disable 0169
	static Delegate GetSetShowCaption_ZHandler ()
	{
		if (cb_setShowCaption_Z is null)
			cb_setShowCaption_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowCaption_Z);
		return cb_setShowCaption_Z;
	}

	/// <summary>
	/// Assigns the flag received from Java through the virtual property.
	/// </summary>
	static void n_SetShowCaption_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ShowCaption = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Unlike the int and double properties, this one uses the "Z" (boolean) JNI signature in its
	/// ids.
	/// </summary>
	public virtual unsafe bool ShowCaption {
		[global::Android.Runtime.Register ("getShowCaption", "()Z", "GetGetShowCaptionHandler")]
		get {
			const string __id = "getShowCaption.()Z";
			// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setShowCaption", "(Z)V", "GetSetShowCaption_ZHandler")]
		set {
			const string __id = "setShowCaption.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the StartPoint getter, handled like EndPoint's.
	/// </summary>
	static Delegate? cb_getStartPoint;
#pragma warning disable 0169
	static Delegate GetGetStartPointHandler ()
	{
		if (cb_getStartPoint is null)
			cb_getStartPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartPoint);
		return cb_getStartPoint;
	}

	static IntPtr n_GetStartPoint (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// As with EndPoint, the point goes to Java as a new local reference, and null becomes a
		// zero handle.
		return JNIEnv.ToLocalJniHandle (__this.StartPoint);
	}
#pragma warning restore 0169

	static Delegate? cb_setStartPoint_Lcom_pdftron_pdf_Point_;
#pragma warning disable 0169
	static Delegate GetSetStartPoint_Lcom_pdftron_pdf_Point_Handler ()
	{
		if (cb_setStartPoint_Lcom_pdftron_pdf_Point_ is null)
			cb_setStartPoint_Lcom_pdftron_pdf_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartPoint_Lcom_pdftron_pdf_Point_);
		return cb_setStartPoint_Lcom_pdftron_pdf_Point_;
	}

	static void n_SetStartPoint_Lcom_pdftron_pdf_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Looked up without taking ownership; a null handle from Java leads to a null assignment.
		var p0 = global::Java.Lang.Object.GetObject<ixratra.PDF.Point> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.StartPoint = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Mirrors EndPoint: same handle rules, different Java getter and setter.
	/// </summary>
	public virtual unsafe global::ixratra.PDF.Point? StartPoint {
		[global::Android.Runtime.Register ("getStartPoint", "()Lcom/pdftron/pdf/Point;", "GetGetStartPointHandler")]
		get {
			const string __id = "getStartPoint.()Lcom/pdftron/pdf/Point;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The local reference is taken over and released by GetObject; a zero handle gives
			// null.
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setStartPoint", "(Lcom/pdftron/pdf/Point;)V", "GetSetStartPoint_Lcom_pdftron_pdf_Point_Handler")]
		set {
			const string __id = "setStartPoint.(Lcom/pdftron/pdf/Point;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null value becomes IntPtr.Zero; otherwise the Point's Java handle is passed.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the StartStyle getter.
	/// </summary>
	static Delegate? cb_getStartStyle;
#pragma warning disable 0169
	static Delegate GetGetStartStyleHandler ()
	{
		if (cb_getStartStyle is null)
			cb_getStartStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartStyle);
		return cb_getStartStyle;
	}

	/// <summary>
	/// Returns StartStyle to Java through the virtual property.
	/// </summary>
	static int n_GetStartStyle (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.StartStyle;
	}
#pragma warning restore 0169

	static Delegate? cb_setStartStyle_I;
#pragma warning disable 0169
	static Delegate GetSetStartStyle_IHandler ()
	{
		if (cb_setStartStyle_I is null)
			cb_setStartStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStartStyle_I);
		return cb_setStartStyle_I;
	}

	static void n_SetStartStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StartStyle = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Raw int like EndStyle, with the same overlapping-constant caveat; any int, in range or not,
	/// reaches Java.
	/// </summary>
	public virtual unsafe int StartStyle {
		[global::Android.Runtime.Register ("getStartStyle", "()I", "GetGetStartStyleHandler")]
		get {
			const string __id = "getStartStyle.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setStartStyle", "(I)V", "GetSetStartStyle_IHandler")]
		set {
			const string __id = "setStartStyle.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the TextHOffset getter.
	/// </summary>
	static Delegate? cb_getTextHOffset;
#pragma warning disable 0169
	static Delegate GetGetTextHOffsetHandler ()
	{
		if (cb_getTextHOffset is null)
			cb_getTextHOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTextHOffset);
		return cb_getTextHOffset;
	}

	/// <summary>
	/// Returns TextHOffset to Java through the virtual property.
	/// </summary>
	static double n_GetTextHOffset (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.TextHOffset;
	}
#pragma warning restore 0169

	static Delegate? cb_setTextHOffset_D;
#pragma warning disable 0169
	static Delegate GetSetTextHOffset_DHandler ()
	{
		if (cb_setTextHOffset_D is null)
			cb_setTextHOffset_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetTextHOffset_D);
		return cb_setTextHOffset_D;
	}

	static void n_SetTextHOffset_D (IntPtr jnienv, IntPtr native__this, double p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.TextHOffset = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// A double passed through unchanged in both directions, with no C# bounds.
	/// </summary>
	public virtual unsafe double TextHOffset {
		[global::Android.Runtime.Register ("getTextHOffset", "()D", "GetGetTextHOffsetHandler")]
		get {
			const string __id = "getTextHOffset.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setTextHOffset", "(D)V", "GetSetTextHOffset_DHandler")]
		set {
			const string __id = "setTextHOffset.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached delegate for the TextVOffset getter.
	/// </summary>
	static Delegate? cb_getTextVOffset;
#pragma warning disable 0169
	static Delegate GetGetTextVOffsetHandler ()
	{
		if (cb_getTextVOffset is null)
			cb_getTextVOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTextVOffset);
		return cb_getTextVOffset;
	}

	/// <summary>
	/// Returns TextVOffset to Java through the virtual property.
	/// </summary>
	static double n_GetTextVOffset (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.TextVOffset;
	}
#pragma warning restore 0169

	static Delegate? cb_setTextVOffset_D;
#pragma warning disable 0169
	static Delegate GetSetTextVOffset_DHandler ()
	{
		if (cb_setTextVOffset_D is null)
			cb_setTextVOffset_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetTextVOffset_D);
		return cb_setTextVOffset_D;
	}

	static void n_SetTextVOffset_D (IntPtr jnienv, IntPtr native__this, double p0)
	{
		var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.TextVOffset = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same double forwarding as TextHOffset, under its own Java method ids.
	/// </summary>
	public virtual unsafe double TextVOffset {
		[global::Android.Runtime.Register ("getTextVOffset", "()D", "GetGetTextVOffsetHandler")]
		get {
			const string __id = "getTextVOffset.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setTextVOffset", "(D)V", "GetSetTextVOffset_DHandler")]
		set {
			const string __id = "setTextVOffset.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.pdftron.sdf.Doc'] and parameter[2][@type='com.pdftron.pdf.Rect']]"
	[global::Android.Runtime.Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;)Lcom/pdftron/pdf/annots/Line;", "")]
	public static unsafe global::ixratra.PDF.Annots.Line?
	Create (global::ixratra.SDF.Doc? p0, global::ixratra.PDF.Rect? p1)
	{
		// A static factory, so it needs no Line instance first. The id carries the full signature,
		// including the return type.
		const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;)Lcom/pdftron/pdf/annots/Line;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// Either argument may be null and then reaches Java as a null reference. No check is made
		// in C#.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		// StaticMethods calls the static Java create method on Line's class, found through
		// _members.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// GetObject takes over the returned local reference. It yields null if Java returned null,
		// and otherwise a Line peer for the new annotation.
		return global::Java.Lang.Object.GetObject<ixratra.PDF.Annots.Line> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_Butt']"
	[Register ("e_Butt")]
	public const int EButt = (int) 5;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_Circle']"
	[Register ("e_Circle")]
	public const int ECircle = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_ClosedArrow']"
	[Register ("e_ClosedArrow")]
	public const int EClosedArrow = (int) 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_Diamond']"
	[Register ("e_Diamond")]
	public const int EDiamond = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_Inline']"
	[Register ("e_Inline")]
	public const int EInline = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_LineArrow']"
	[Register ("e_LineArrow")]
	public const int ELineArrow = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_LineDimension']"
	[Register ("e_LineDimension")]
	public const int ELineDimension = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_None']"
	[Register ("e_None")]
	public const int ENone = (int) 9;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_OpenArrow']"
	[Register ("e_OpenArrow")]
	public const int EOpenArrow = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_RClosedArrow']"
	[Register ("e_RClosedArrow")]
	public const int ERClosedArrow = (int) 7;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_ROpenArrow']"
	[Register ("e_ROpenArrow")]
	public const int EROpenArrow = (int) 6;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_Slash']"
	[Register ("e_Slash")]
	public const int ESlash = (int) 8;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_Square']"
	[Register ("e_Square")]
	public const int ESquare = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_Top']"
	[Register ("e_Top")]
	public const int ETop = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_Unknown']"
	[Register ("e_Unknown")]
	public const int EUnknown = (int) 10;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='Line']/field[@name='e_null']"
	[Register ("e_null")]
	public const int ENull = (int) 2;

	/// <summary>
	/// One table is shared by every member of this class. It binds the JNI class name to the
	/// managed type and caches the method lookups made by the id strings. As a static readonly
	/// field it is set up once, before any member of Line first uses it.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/annots/Line", typeof (Line));
	/// <summary>
	/// new hides the base class's class_ref, so code here gets Line's Java class rather than
	/// Markup's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			// Comes from the same JniPeerType as ThresholdClass, so both name Line's Java class.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report Line's Java class and managed type to
	/// Java.Lang.Object. The base class uses them to tell an exact Line apart from a managed
	/// subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap an existing Java Line. transfer says whether the
	/// wrapper takes over javaReference or leaves it with the caller.
	/// </summary>
	protected Line (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Returns the shared table, so member calls made through the base class resolve against Line's
	/// Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Builds a Java Line from an existing Annot by calling the Java constructor that takes an
	/// Annot.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lcom/pdftron/pdf/Annot;)V", "")]
	public unsafe Line (global::ixratra.PDF.Annot? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when Java created the object first and the runtime bound this
		// managed instance to it during construction. Running the Java constructor again would
		// create a second Java object, so the constructor returns here.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Lcom/pdftron/pdf/Annot;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null p0 is sent as a Java null; whether Java accepts it is not checked here.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// StartCreateInstance is given GetType(). For a managed subclass it therefore allocates an
		// instance of that subclass's Java class rather than plain Line.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		// SetHandle must run between start and finish. It binds this instance to the new Java
		// object, so callbacks made by the Java constructor during FinishCreateInstance find this
		// object instead of creating another wrapper.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor on the allocated object with the same argument array.
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe Line () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same early return as the other constructor, for an instance that Java constructed first.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// No arguments, so null stands in for the argument array, and the "()V" id selects the
		// no-argument Java constructor.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// Binds the handle before the Java constructor runs, as in the Annot constructor.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

}
