/*
 * Wraps a Java list box widget, a subclass of Widget, so managed code can add, remove, replace,
 * read and select string options and create new list boxes in a document. Managed calls turn
 * strings and string arrays into JNI local references, invoke the Java method through _members,
 * and free those references in finally blocks. The n_ methods run the same operations in the
 * opposite direction when Java calls into a managed subclass, converting JNI strings and arrays to
 * managed ones. After each call with an array, in either direction, the array contents are copied
 * back, so the caller sees any changes the callee made to the elements.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF.Annots
{
	/// <summary>
	/// Mapped by Register to the Java class; DoNotGenerateAcw means no Java callable wrapper is
	/// produced for this type.
	/// </summary>
	[Register ("com/pdftron/pdf/annots/ListBoxWidget", DoNotGenerateAcw = true)]
	public class ListBoxWidget : global::ixratra.PDF.Annots.Widget {
		/// <summary>
		/// Member table for the list box class; it hides the one inherited from Widget so lookups
		/// resolve here.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/annots/ListBoxWidget", typeof (ListBoxWidget));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected ListBoxWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a list box from an existing annotation; a null p0 is sent as a Java null.
		/// </summary>
		[Register (".ctor", "(Lcom/pdftron/pdf/Annot;)V", "")]
		public unsafe ListBoxWidget (global::ixratra.PDF.Annot p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/pdftron/pdf/Annot;)V";

			// Skips Java construction when the runtime has already bound this wrapper to a Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// Allocate, bind with SetHandle, then finish construction, so a managed subclass is
			// registered as the peer before the Java constructor can call back into it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "()V", "")]
		public unsafe ListBoxWidget ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegates for the Java-to-managed callbacks, each built on first use by its
		/// matching Get...Handler.
		/// </summary>
		static Delegate cb_addOption_Ljava_lang_String_;
		static Delegate cb_addOptions_arrayLjava_lang_String_;
		static Delegate cb_getOptions;
		static Delegate cb_getSelectedOptions;
		static Delegate cb_removeOption_Ljava_lang_String_;
		static Delegate cb_replaceOptions_arrayLjava_lang_String_;
		static Delegate cb_setSelectedOptions_arrayLjava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the addOption Register attribute; it creates the delegate once and reuses it.
		/// </summary>
		static Delegate GetAddOption_Ljava_lang_String_Handler ()
		{
			if (cb_addOption_Ljava_lang_String_ == null)
				cb_addOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOption_Ljava_lang_String_);
			return cb_addOption_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: converts the Java string without taking the caller's reference,
		/// then calls the virtual AddOption so an override runs.
		/// </summary>
		static void n_AddOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<ListBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOption (p0);
		}

		[Register ("addOption", "(Ljava/lang/String;)V", "GetAddOption_Ljava_lang_String_Handler")]
		public virtual unsafe void AddOption (string p0)
		{
			const string __id = "addOption.(Ljava/lang/String;)V";
			// NewString makes a local reference that must be freed; finally deletes it even if the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddOptions_arrayLjava_lang_String_Handler ()
		{
			if (cb_addOptions_arrayLjava_lang_String_ == null)
				cb_addOptions_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOptions_arrayLjava_lang_String_);
			return cb_addOptions_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Converts the Java array to a managed copy and calls the override. It then copies the
		/// managed contents back into the Java array, so element changes made by the override reach
		/// the Java caller. A null array skips the copy back.
		/// </summary>
		static void n_AddOptions_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<ListBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.AddOptions (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("addOptions", "([Ljava/lang/String;)V", "GetAddOptions_arrayLjava_lang_String_Handler")]
		public virtual unsafe void AddOptions (string[] p0)
		{
			const string __id = "addOptions.([Ljava/lang/String;)V";
			// NewArray builds a Java array from p0; for example, a two-element string[] becomes a
			// Java String[2].
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call the Java array's contents are copied back into p0, so p0 reflects
				// any element changes Java made; with a null p0 neither the copy nor the delete
				// runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Static factory calling Java create with a document and a rectangle; nulls become Java
		/// nulls, and the wrapper takes over the returned reference.
		/// </summary>
		[Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;)Lcom/pdftron/pdf/annots/ListBoxWidget;", "")]
		public static unsafe ListBoxWidget Create (global::ixratra.SDF.Doc p0, global::ixratra.PDF.Rect p1)
		{
			const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;)Lcom/pdftron/pdf/annots/ListBoxWidget;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return Java.Lang.Object.GetObject<ListBoxWidget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This overload also passes a string to create. Its local reference is freed in
		/// finally, after the result has been wrapped.
		/// </summary>
		[Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Ljava/lang/String;)Lcom/pdftron/pdf/annots/ListBoxWidget;", "")]
		public static unsafe ListBoxWidget Create (global::ixratra.SDF.Doc p0, global::ixratra.PDF.Rect p1, string p2)
		{
			const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Ljava/lang/String;)Lcom/pdftron/pdf/annots/ListBoxWidget;";
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ListBoxWidget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions == null)
				cb_getOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptions);
			return cb_getOptions;
		}

		/// <summary>
		/// Java-to-managed entry for getOptions: calls the virtual GetOptions and returns the
		/// result as a new Java array for the caller.
		/// </summary>
		static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<ListBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetOptions ());
		}

		[Register ("getOptions", "()[Ljava/lang/String;", "GetGetOptionsHandler")]
		public virtual unsafe string[] GetOptions ()
		{
			const string __id = "getOptions.()[Ljava/lang/String;";
			// GetArray copies the returned Java String[] into a managed string[] and, with
			// TransferLocalRef, releases the local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate GetGetSelectedOptionsHandler ()
		{
			if (cb_getSelectedOptions == null)
				cb_getSelectedOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedOptions);
			return cb_getSelectedOptions;
		}

		/// <summary>
		/// Same pattern as n_GetOptions, but for the selected options.
		/// </summary>
		static IntPtr n_GetSelectedOptions (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<ListBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSelectedOptions ());
		}

		[Register ("getSelectedOptions", "()[Ljava/lang/String;", "GetGetSelectedOptionsHandler")]
		public virtual unsafe string[] GetSelectedOptions ()
		{
			// Converted the same way as GetOptions; the result is a managed copy, and nothing
			// sends changes made to it back to Java.
			const string __id = "getSelectedOptions.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate GetRemoveOption_Ljava_lang_String_Handler ()
		{
			if (cb_removeOption_Ljava_lang_String_ == null)
				cb_removeOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOption_Ljava_lang_String_);
			return cb_removeOption_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for removeOption; the string is converted without taking the
		/// caller's reference.
		/// </summary>
		static void n_RemoveOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<ListBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOption (p0);
		}

		[Register ("removeOption", "(Ljava/lang/String;)V", "GetRemoveOption_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveOption (string p0)
		{
			const string __id = "removeOption.(Ljava/lang/String;)V";
			// Local string reference freed in finally, as in AddOption.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetReplaceOptions_arrayLjava_lang_String_Handler ()
		{
			if (cb_replaceOptions_arrayLjava_lang_String_ == null)
				cb_replaceOptions_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReplaceOptions_arrayLjava_lang_String_);
			return cb_replaceOptions_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Same copy-in, call and copy-back sequence as n_AddOptions, here for replaceOptions.
		/// </summary>
		static void n_ReplaceOptions_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<ListBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.ReplaceOptions (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("replaceOptions", "([Ljava/lang/String;)V", "GetReplaceOptions_arrayLjava_lang_String_Handler")]
		public virtual unsafe void ReplaceOptions (string[] p0)
		{
			const string __id = "replaceOptions.([Ljava/lang/String;)V";
			// Same marshalling as AddOptions: the array is built with NewArray, and its contents
			// are copied back to p0 and its reference deleted only when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate GetSetSelectedOptions_arrayLjava_lang_String_Handler ()
		{
			if (cb_setSelectedOptions_arrayLjava_lang_String_ == null)
				cb_setSelectedOptions_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedOptions_arrayLjava_lang_String_);
			return cb_setSelectedOptions_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the array in, calls the virtual SetSelectedOptions, and copies it back when it is
		/// not null.
		/// </summary>
		static void n_SetSelectedOptions_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<ListBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetSelectedOptions (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("setSelectedOptions", "([Ljava/lang/String;)V", "GetSetSelectedOptions_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetSelectedOptions (string[] p0)
		{
			const string __id = "setSelectedOptions.([Ljava/lang/String;)V";
			// Sends the selection as a Java array; afterwards p0 receives any element changes and
			// the local reference is deleted, both only for a non-null p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Identifies this class as the binding boundary, so the runtime can tell calls on
		/// ListBoxWidget itself from calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
