/*
 * Wraps the Java Bookmark class for managed code and lets Java call back into managed overrides.
 * Most members come in three parts. A public virtual property or method calls the Java method
 * through the shared _members table. A static n_ callback is what Java reaches when a managed
 * subclass overrides that member. A Get...Handler method builds and caches the delegate for that
 * callback in a cb_ field. Outgoing calls turn managed arguments into JNI values and release the
 * local references they made. Incoming callbacks find the managed peer by its handle, call the
 * managed member, and turn the result back into a JNI value.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace ixratra.PDF {
	/// <summary>
	/// <para>The Bookmark class represents an outline item (bookmark) that users can click on to invoke an action.</para>
	/// <para>Bookmarks form a tree: each bookmark can have its own children, and siblings at the same level are linked through the next and previous bookmark.</para>
	/// <para>If the Bookmark open state is <c>true</c>, the outline item tree is displayed expanded. Otherwise, the outline item tree is displayed collapsed.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/Bookmark", DoNotGenerateAcw=true)]
	public class Bookmark : global::Java.Lang.Object {
		/// <summary>
		/// Reads _members, which is declared at the bottom of the class; that placement is harmless
		/// because static field initializers run before any static member is first used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report Bookmark's own Java class and managed type, both
		/// taken from _members, never from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java Bookmark it already holds, such as one returned from
		/// FirstChild or Next; the transfer value says whether the wrapper takes over that
		/// reference.
		/// </summary>
		protected Bookmark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each cb_ field caches one callback delegate; it stays null until its Get...Handler first
		/// runs and is reused afterwards. The suffix after the Java name encodes the JNI parameter
		/// types and keeps overloads apart: setFlags_I takes an int, setOpen_Z a boolean,
		/// setColor_DDD three doubles, and an _L..._ suffix an object of the named Java class.
		/// </summary>
		static Delegate cb_getAction;

		static Delegate cb_setAction_Lcom_pdftron_pdf_Action_;

		static Delegate cb_getFirstChild;

		static Delegate cb_getFlags;

		static Delegate cb_setFlags_I;

		static Delegate cb_hasChildren;

		static Delegate cb_getIndent;

		static Delegate cb_isValid;

		static Delegate cb_getLastChild;

		static Delegate cb_getNext;

		static Delegate cb_isOpen;

		static Delegate cb_setOpen_Z;

		static Delegate cb_getOpenCount;

		static Delegate cb_getParent;

		static Delegate cb_getPrev;

		static Delegate cb_getTitle;

		static Delegate cb_setTitle_Ljava_lang_String_;

		static Delegate cb_addChild_Lcom_pdftron_pdf_Bookmark_;

		static Delegate cb_addChild_Ljava_lang_String_;

		static Delegate cb_addNext_Lcom_pdftron_pdf_Bookmark_;

		static Delegate cb_addNext_Ljava_lang_String_;

		static Delegate cb_addPrev_Lcom_pdftron_pdf_Bookmark_;

		static Delegate cb_addPrev_Ljava_lang_String_;

		static Delegate cb_delete;

		static Delegate cb_find_Ljava_lang_String_;

		static Delegate cb_getColor;

		static Delegate cb_removeAction;

		static Delegate cb_setColor;

		static Delegate cb_setColor_DDD;

		static Delegate cb_unlink;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/constructor[@name='Bookmark' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bookmark () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero when Java created the object first and is activating this peer, in which
			// case no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object with the no-argument constructor of the Java type that
			// GetType() maps to, so a managed subclass gets an object of its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new object to this peer, which takes over the local reference; the binding
			// is in place before FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Named as the connector in the Register attribute of the Action getter. The runtime calls
		/// it when a managed subclass overrides Action, and the delegate it returns routes Java's
		/// getAction to n_GetAction.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback in the runtime's exception
			// handling, so a managed exception does not unwind through Java frames.
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object. DoNotTransfer is used because
			// that reference belongs to the JNI call and is not the peer's to keep or delete.
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, so a subclass override answers. ToLocalJniHandle hands
			// Java a new local reference, or a zero handle when the value is null.
			return JNIEnv.ToLocalJniHandle (__this.Action);
		}

		static Delegate GetSetAction_Lcom_pdftron_pdf_Action_Handler ()
		{
			if (cb_setAction_Lcom_pdftron_pdf_Action_ == null)
				cb_setAction_Lcom_pdftron_pdf_Action_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAction_Lcom_pdftron_pdf_Action_);
			return cb_setAction_Lcom_pdftron_pdf_Action_;
		}

		/// <summary>
		/// Setter callback: Java passes the new Action as a reference it still owns, and nothing is
		/// returned.
		/// </summary>
		static void n_SetAction_Lcom_pdftron_pdf_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped the same way; a null from Java arrives as a zero handle and
			// becomes a null p0.
			global::ixratra.PDF.Action p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the managed setter, so an override sees the value Java passed.
			__this.Action = p0;
		}

		/// <summary>
		/// InvokeVirtual calls the Java method virtually only when this object's type is Bookmark
		/// itself. For a managed subclass it calls Bookmark's Java method nonvirtually, so an
		/// override that calls base reaches Java's own method instead of looping back through the
		/// n_ callback.
		/// </summary>
		public virtual unsafe global::ixratra.PDF.Action Action {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getAction' and count(parameter)=0]"
			[Register ("getAction", "()Lcom/pdftron/pdf/Action;", "GetGetActionHandler")]
			get {
				const string __id = "getAction.()Lcom/pdftron/pdf/Action;";
				try {
					// The wrapper takes over the local reference Java returns. A Java null becomes
					// null, and an already registered peer for that Java object may be returned
					// instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Action']]"
			[Register ("setAction", "(Lcom/pdftron/pdf/Action;)V", "GetSetAction_Lcom_pdftron_pdf_Action_Handler")]
			set {
				const string __id = "setAction.(Lcom/pdftron/pdf/Action;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as null; otherwise the wrapper's own handle
					// is passed, so no reference is created here or released afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper, and with it the Java reference behind its handle,
					// alive until Java has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetFirstChildHandler ()
		{
			if (cb_getFirstChild == null)
				cb_getFirstChild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstChild);
			return cb_getFirstChild;
		}

		/// <summary>
		/// Same shape as n_GetAction: Java receives a new local reference to the child, or zero
		/// when the managed property returns null.
		/// </summary>
		static IntPtr n_GetFirstChild (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FirstChild);
		}

		public virtual unsafe global::ixratra.PDF.Bookmark FirstChild {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getFirstChild' and count(parameter)=0]"
			[Register ("getFirstChild", "()Lcom/pdftron/pdf/Bookmark;", "GetGetFirstChildHandler")]
			get {
				const string __id = "getFirstChild.()Lcom/pdftron/pdf/Bookmark;";
				try {
					// Each read makes a fresh JNI call; nothing is cached on the managed side, so
					// the answer follows changes Java makes to the tree.
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
			return cb_getFlags;
		}

		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int straight from the managed property; primitives need no reference
			// handling on the way back to Java.
			return __this.Flags;
		}

		static Delegate GetSetFlags_IHandler ()
		{
			if (cb_setFlags_I == null)
				cb_setFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlags_I);
			return cb_setFlags_I;
		}

		static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the managed property, so an override of Flags sees the value Java
			// passed.
			__this.Flags = p0;
		}

		public virtual unsafe int Flags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getFlags' and count(parameter)=0]"
			[Register ("getFlags", "()I", "GetGetFlagsHandler")]
			get {
				const string __id = "getFlags.()I";
				try {
					// The int crosses JNI as a plain value, so unlike the object members there is
					// no reference to take over or release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='setFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFlags", "(I)V", "GetSetFlags_IHandler")]
			set {
				const string __id = "setFlags.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is copied into the argument slot. Nothing needs to be kept alive,
					// which is why the finally block is empty.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetHasChildrenHandler ()
		{
			if (cb_hasChildren == null)
				cb_hasChildren = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasChildren);
			return cb_hasChildren;
		}

		static bool n_HasChildren (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasChildren;
		}

		/// <summary>
		/// Read-only: there is no setter, and so no setter callback. Each read asks Java again
		/// rather than keeping an answer.
		/// </summary>
		public virtual unsafe bool HasChildren {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='hasChildren' and count(parameter)=0]"
			[Register ("hasChildren", "()Z", "GetHasChildrenHandler")]
			get {
				const string __id = "hasChildren.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetIndentHandler ()
		{
			if (cb_getIndent == null)
				cb_getIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndent);
			return cb_getIndent;
		}

		static int n_GetIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Indent;
		}

		/// <summary>
		/// Read-only int, fetched from getIndent on every access.
		/// </summary>
		public virtual unsafe int Indent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getIndent' and count(parameter)=0]"
			[Register ("getIndent", "()I", "GetGetIndentHandler")]
			get {
				const string __id = "getIndent.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		/// <summary>
		/// Read-only; the answer comes from Java's isValid on every access, and nothing is stored
		/// on the managed side.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetLastChildHandler ()
		{
			if (cb_getLastChild == null)
				cb_getLastChild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastChild);
			return cb_getLastChild;
		}

		static IntPtr n_GetLastChild (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastChild);
		}

		/// <summary>
		/// Follows the same getter pattern as FirstChild. The result is null only when Java returns
		/// null.
		/// </summary>
		public virtual unsafe global::ixratra.PDF.Bookmark LastChild {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getLastChild' and count(parameter)=0]"
			[Register ("getLastChild", "()Lcom/pdftron/pdf/Bookmark;", "GetGetLastChildHandler")]
			get {
				const string __id = "getLastChild.()Lcom/pdftron/pdf/Bookmark;";
				try {
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetNextHandler ()
		{
			if (cb_getNext == null)
				cb_getNext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNext);
			return cb_getNext;
		}

		static IntPtr n_GetNext (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Next);
		}

		/// <summary>
		/// Next and Prev walk the siblings, and Parent the level above. Each getter asks Java and
		/// wraps whatever Bookmark reference comes back.
		/// </summary>
		public virtual unsafe global::ixratra.PDF.Bookmark Next {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getNext' and count(parameter)=0]"
			[Register ("getNext", "()Lcom/pdftron/pdf/Bookmark;", "GetGetNextHandler")]
			get {
				const string __id = "getNext.()Lcom/pdftron/pdf/Bookmark;";
				try {
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetIsOpenHandler ()
		{
			if (cb_isOpen == null)
				cb_isOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpen);
			return cb_isOpen;
		}

		static bool n_IsOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's isOpen and setOpen map onto the single managed Open property, so this
			// callback reads Open; there is no method named IsOpen.
			return __this.Open;
		}

		static Delegate GetSetOpen_ZHandler ()
		{
			if (cb_setOpen_Z == null)
				cb_setOpen_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOpen_Z);
			return cb_setOpen_Z;
		}

		static void n_SetOpen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open = p0;
		}

		/// <summary>
		/// One property serves both Java methods. Its getter is registered under isOpen and its
		/// setter under setOpen, each with its own handler.
		/// </summary>
		public virtual unsafe bool Open {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='isOpen' and count(parameter)=0]"
			[Register ("isOpen", "()Z", "GetIsOpenHandler")]
			get {
				const string __id = "isOpen.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='setOpen' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOpen", "(Z)V", "GetSetOpen_ZHandler")]
			set {
				const string __id = "setOpen.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetOpenCountHandler ()
		{
			if (cb_getOpenCount == null)
				cb_getOpenCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpenCount);
			return cb_getOpenCount;
		}

		static int n_GetOpenCount (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OpenCount;
		}

		/// <summary>
		/// Read-only int from getOpenCount; like the other getters, it asks Java again on every
		/// read.
		/// </summary>
		public virtual unsafe int OpenCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getOpenCount' and count(parameter)=0]"
			[Register ("getOpenCount", "()I", "GetGetOpenCountHandler")]
			get {
				const string __id = "getOpenCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParent);
			return cb_getParent;
		}

		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parent);
		}

		public virtual unsafe global::ixratra.PDF.Bookmark Parent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getParent' and count(parameter)=0]"
			[Register ("getParent", "()Lcom/pdftron/pdf/Bookmark;", "GetGetParentHandler")]
			get {
				const string __id = "getParent.()Lcom/pdftron/pdf/Bookmark;";
				try {
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetPrevHandler ()
		{
			if (cb_getPrev == null)
				cb_getPrev = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrev);
			return cb_getPrev;
		}

		static IntPtr n_GetPrev (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Prev);
		}

		public virtual unsafe global::ixratra.PDF.Bookmark Prev {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getPrev' and count(parameter)=0]"
			[Register ("getPrev", "()Lcom/pdftron/pdf/Bookmark;", "GetGetPrevHandler")]
			get {
				const string __id = "getPrev.()Lcom/pdftron/pdf/Bookmark;";
				try {
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed title and returns its new local
			// reference to Java.
			return JNIEnv.NewString (__this.Title);
		}

		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the argument
			// reference with the JNI call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}

		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				try {
					// GetString copies the returned Java string into a managed string, and with
					// TransferLocalRef it deletes the local reference afterwards.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
				// Creates a Java copy of value as a new local reference. It is made before the try
				// so that the finally block can always delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
					// Deletes the local string reference once Java has returned, so repeated sets
					// do not pile up references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetAddChild_Lcom_pdftron_pdf_Bookmark_Handler ()
		{
			if (cb_addChild_Lcom_pdftron_pdf_Bookmark_ == null)
				cb_addChild_Lcom_pdftron_pdf_Bookmark_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChild_Lcom_pdftron_pdf_Bookmark_);
			return cb_addChild_Lcom_pdftron_pdf_Bookmark_;
		}

		/// <summary>
		/// Callback for the void overload; Java's Bookmark argument is wrapped without taking over
		/// its reference, then passed to the managed AddChild.
		/// </summary>
		static void n_AddChild_Lcom_pdftron_pdf_Bookmark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Bookmark p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddChild (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='addChild' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Bookmark']]"
		[Register ("addChild", "(Lcom/pdftron/pdf/Bookmark;)V", "GetAddChild_Lcom_pdftron_pdf_Bookmark_Handler")]
		public virtual unsafe void AddChild (global::ixratra.PDF.Bookmark p0)
		{
			// The two AddChild overloads share the Java name addChild and differ only in JNI
			// signature. This one passes an existing Bookmark and returns nothing; the string one
			// returns the Bookmark Java gives back.
			const string __id = "addChild.(Lcom/pdftron/pdf/Bookmark;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetAddChild_Ljava_lang_String_Handler ()
		{
			if (cb_addChild_Ljava_lang_String_ == null)
				cb_addChild_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChild_Ljava_lang_String_);
			return cb_addChild_Ljava_lang_String_;
		}

		static IntPtr n_AddChild_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, or zero when it is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.AddChild (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='addChild' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addChild", "(Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;", "GetAddChild_Ljava_lang_String_Handler")]
		public virtual unsafe global::ixratra.PDF.Bookmark AddChild (string p0)
		{
			const string __id = "addChild.(Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;";
			// The string becomes a local Java reference that this method owns and deletes in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Two references are released in different ways: the returned Bookmark reference
				// is taken over by the wrapper below, while native_p0 is deleted in the finally
				// block.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddNext_Lcom_pdftron_pdf_Bookmark_Handler ()
		{
			if (cb_addNext_Lcom_pdftron_pdf_Bookmark_ == null)
				cb_addNext_Lcom_pdftron_pdf_Bookmark_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddNext_Lcom_pdftron_pdf_Bookmark_);
			return cb_addNext_Lcom_pdftron_pdf_Bookmark_;
		}

		static void n_AddNext_Lcom_pdftron_pdf_Bookmark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Bookmark p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddNext (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='addNext' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Bookmark']]"
		[Register ("addNext", "(Lcom/pdftron/pdf/Bookmark;)V", "GetAddNext_Lcom_pdftron_pdf_Bookmark_Handler")]
		public virtual unsafe void AddNext (global::ixratra.PDF.Bookmark p0)
		{
			// AddNext repeats the AddChild pair exactly, only with the Java name addNext.
			const string __id = "addNext.(Lcom/pdftron/pdf/Bookmark;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetAddNext_Ljava_lang_String_Handler ()
		{
			if (cb_addNext_Ljava_lang_String_ == null)
				cb_addNext_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddNext_Ljava_lang_String_);
			return cb_addNext_Ljava_lang_String_;
		}

		static IntPtr n_AddNext_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddNext (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='addNext' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addNext", "(Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;", "GetAddNext_Ljava_lang_String_Handler")]
		public virtual unsafe global::ixratra.PDF.Bookmark AddNext (string p0)
		{
			const string __id = "addNext.(Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;";
			// Same string handling as AddChild(string): a local Java string is created here,
			// passed, and deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddPrev_Lcom_pdftron_pdf_Bookmark_Handler ()
		{
			if (cb_addPrev_Lcom_pdftron_pdf_Bookmark_ == null)
				cb_addPrev_Lcom_pdftron_pdf_Bookmark_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPrev_Lcom_pdftron_pdf_Bookmark_);
			return cb_addPrev_Lcom_pdftron_pdf_Bookmark_;
		}

		static void n_AddPrev_Lcom_pdftron_pdf_Bookmark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Bookmark p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPrev (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='addPrev' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Bookmark']]"
		[Register ("addPrev", "(Lcom/pdftron/pdf/Bookmark;)V", "GetAddPrev_Lcom_pdftron_pdf_Bookmark_Handler")]
		public virtual unsafe void AddPrev (global::ixratra.PDF.Bookmark p0)
		{
			// AddPrev repeats the same pattern under the Java name addPrev.
			const string __id = "addPrev.(Lcom/pdftron/pdf/Bookmark;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetAddPrev_Ljava_lang_String_Handler ()
		{
			if (cb_addPrev_Ljava_lang_String_ == null)
				cb_addPrev_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPrev_Ljava_lang_String_);
			return cb_addPrev_Ljava_lang_String_;
		}

		static IntPtr n_AddPrev_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPrev (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='addPrev' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addPrev", "(Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;", "GetAddPrev_Ljava_lang_String_Handler")]
		public virtual unsafe global::ixratra.PDF.Bookmark AddPrev (string p0)
		{
			const string __id = "addPrev.(Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;";
			// The title reference is deleted in the finally block even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.PDFDoc'] and parameter[2][@type='java.lang.String']]"
		[Register ("create", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;", "")]
		public static unsafe global::ixratra.PDF.Bookmark Create (global::ixratra.PDF.PDFDoc p0, string p1)
		{
			// Static: it uses StaticMethods and needs no Java object of its own, so it has no
			// handler or callback and a subclass cannot override it.
			const string __id = "create.(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null document is passed to Java as null; otherwise the document's own handle
				// is used.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay alive until Java returns, and only the string reference made
				// here is deleted.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			// Only calls Java's delete. It neither disposes this managed wrapper nor releases its
			// handle.
			const string __id = "delete.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetFind_Ljava_lang_String_Handler ()
		{
			if (cb_find_Ljava_lang_String_ == null)
				cb_find_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Find_Ljava_lang_String_);
			return cb_find_Ljava_lang_String_;
		}

		static IntPtr n_Find_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Find (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='find' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("find", "(Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;", "GetFind_Ljava_lang_String_Handler")]
		public virtual unsafe global::ixratra.PDF.Bookmark Find (string p0)
		{
			// Passes the string to Java's find and wraps the Bookmark it returns; a Java null
			// becomes null.
			const string __id = "find.(Ljava/lang/String;)Lcom/pdftron/pdf/Bookmark;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColor);
			return cb_getColor;
		}

		static IntPtr n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed doubles into a new Java double array and returns its
			// local reference to Java.
			return JNIEnv.NewArray (__this.GetColor ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='getColor' and count(parameter)=0]"
		[Register ("getColor", "()[D", "GetGetColorHandler")]
		public virtual unsafe double[] GetColor ()
		{
			const string __id = "getColor.()[D";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java double array into a new managed array and, with
				// TransferLocalRef, deletes the local reference. Changes made to the returned
				// array do not reach Java.
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
			}
		}

		static Delegate GetRemoveActionHandler ()
		{
			if (cb_removeAction == null)
				cb_removeAction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAction);
			return cb_removeAction;
		}

		static void n_RemoveAction (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAction ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='removeAction' and count(parameter)=0]"
		[Register ("removeAction", "()V", "GetRemoveActionHandler")]
		public virtual unsafe void RemoveAction ()
		{
			// Calls Java's removeAction; the Action property can be read again afterwards to see
			// the result.
			const string __id = "removeAction.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetColorHandler ()
		{
			if (cb_setColor == null)
				cb_setColor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetColor);
			return cb_setColor;
		}

		static void n_SetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetColor ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='setColor' and count(parameter)=0]"
		[Register ("setColor", "()V", "GetSetColorHandler")]
		public virtual unsafe void SetColor ()
		{
			// The overload without arguments is registered separately under the signature ()V,
			// with its own handler and callback.
			const string __id = "setColor.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetColor_DDDHandler ()
		{
			if (cb_setColor_DDD == null)
				cb_setColor_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_SetColor_DDD);
			return cb_setColor_DDD;
		}

		static void n_SetColor_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The three doubles are forwarded in the order Java passed them.
			__this.SetColor (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='setColor' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("setColor", "(DDD)V", "GetSetColor_DDDHandler")]
		public virtual unsafe void SetColor (double p0, double p1, double p2)
		{
			const string __id = "setColor.(DDD)V";
			try {
				// The three doubles go to Java in the order given, each copied into its own
				// argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetUnlinkHandler ()
		{
			if (cb_unlink == null)
				cb_unlink = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unlink);
			return cb_unlink;
		}

		static void n_Unlink (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Bookmark __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unlink ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Bookmark']/method[@name='unlink' and count(parameter)=0]"
		[Register ("unlink", "()V", "GetUnlinkHandler")]
		public virtual unsafe void Unlink ()
		{
			// Calls Java's unlink; the managed wrapper keeps its handle afterwards.
			const string __id = "unlink.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Initialized before first use, like any static field initializer. Its managed type is
		/// Bookmark, which lets subclass peers be told apart when choosing between virtual and
		/// nonvirtual calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/Bookmark", typeof (global::ixratra.PDF.Bookmark));
	}
}
