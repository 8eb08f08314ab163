/*
 * Exposes a Java combo-box widget object to C# as a managed peer. Every member forwards to a Java
 * method through the shared _members table, which finds the method by a "name.signature" string
 * and converts strings and string arrays to JNI references and back. Calls run in two directions.
 * Managed callers use the public constructors, the static Create overloads and the virtual option
 * members, which invoke the Java side. When Java calls a registered method, the runtime asks a
 * Get…Handler method for a cached delegate to the matching n_ method, which finds the managed peer
 * and calls the virtual member.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF.Annots
{
    /// <summary>
    /// Binds this managed type to the Java class path given here. DoNotGenerateAcw means no Android
    /// callable wrapper is produced for this type, so the named Java class must already exist on
    /// the Java side.
    /// </summary>
    [global::Android.Runtime.Register ("com/pdftron/pdf/annots/ComboBoxWidget", DoNotGenerateAcw=true)]
	public class ComboBoxWidget : global::ixratra.PDF.Annots.Widget
	{
		/// <summary>
		/// Handle of the Java class object held by _members. It hides the inherited class_ref so
		/// that code in this type resolves to this class and not to the widget base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this class's member table, so every __id string below is looked up
		/// against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from _members, so they stay consistent with the member table
		/// used for all calls in this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. GetObject uses this form when it needs a managed peer
		/// for a reference it received, and transfer says whether the new object takes ownership of
		/// that reference.
		/// </summary>
		protected ComboBoxWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cached delegate per overridable Java method. Each is filled on first use by its
		/// Get…Handler method and is never cleared here.
		/// </summary>
		static Delegate cb_getSelectedOption;
		static Delegate cb_setSelectedOption_Ljava_lang_String_;
		static Delegate cb_addOption_Ljava_lang_String_;
		static Delegate cb_addOptions_arrayLjava_lang_String_;
		static Delegate cb_getOptions;
		static Delegate cb_removeOption_Ljava_lang_String_;
		static Delegate cb_replaceOptions_arrayLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/constructor[@name='ComboBoxWidget' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Annot']]"
		[Register (".ctor", "(Lcom/pdftron/pdf/Annot;)V", "")]
		public unsafe ComboBoxWidget (global::ixratra.PDF.Annot p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle means a Java object
			// was already attached during construction, and creating a second Java instance is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Annot is passed to Java as a JNI null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() lets a managed subclass create an instance of its own Java
			// counterpart. StartCreateInstance allocates the object, SetHandle takes ownership of
			// the returned local reference, and FinishCreateInstance then runs the Java
			// constructor with the same arguments, so these three steps must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pdftron/pdf/Annot;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pdftron/pdf/Annot;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/constructor[@name='ComboBoxWidget' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ComboBoxWidget () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same three-step creation as above, using the no-argument Java constructor, so null
			// is passed instead of an argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Entry point called from Java through the delegate from GetGetSelectedOptionHandler. It
		/// finds the managed peer without taking ownership of the Java reference, reads the virtual
		/// property so that a managed override runs, and returns a new Java string local reference
		/// to the caller.
		/// </summary>
		static IntPtr n_GetSelectedOption (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Annots.ComboBoxWidget __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.SelectedOption);
		}

		static void n_SetSelectedOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Annots.ComboBoxWidget __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller owns native_p0, so the string is copied without taking over the
			// reference.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SelectedOption = p0;
		}

		public virtual unsafe string SelectedOption {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='getSelectedOption' and count(parameter)=0]"
			[Register ("getSelectedOption", "()Ljava/lang/String;", "GetGetSelectedOptionHandler")]
			get {
				// Lookup key in the form "javaName.signature". It must match the Java method
				// exactly, or the call fails at run time.
				const string __id = "getSelectedOption.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes GetString release the returned local reference after copying
			// it into a managed string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='setSelectedOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSelectedOption", "(Ljava/lang/String;)V", "GetSetSelectedOption_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelectedOption.(Ljava/lang/String;)V";

				// The Java string is a local reference owned by this setter. The finally block
				// releases it whether or not the Java call throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback from Java that asks the managed object for its options. The managed array from
		/// the virtual GetOptions is copied into a new Java String array, which is returned as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Annots.ComboBoxWidget __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetOptions ());
		}

		static void n_AddOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Annots.ComboBoxWidget __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOption (p0);
		}

		static void n_AddOptions_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Annots.ComboBoxWidget __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed copy of the Java array. The Java caller keeps ownership of
			// native_p0.
			string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.AddOptions (p0);
			// Afterwards the managed elements are copied back into the Java array, so changes an
			// override made to the array reach the Java caller. This step is skipped when no
			// managed array was produced.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.pdftron.sdf.Doc'] and parameter[2][@type='com.pdftron.pdf.Rect']]"
		[Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;)Lcom/pdftron/pdf/annots/ComboBoxWidget;", "")]
		public static unsafe global::ixratra.PDF.Annots.ComboBoxWidget Create (global::ixratra.SDF.Doc p0, global::ixratra.PDF.Rect p1)
		{
			// Calls the static Java factory. The document and the rectangle are passed by their
			// JNI handles, and a null argument becomes a JNI null.
			const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;)Lcom/pdftron/pdf/annots/ComboBoxWidget;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned reference in a managed ComboBoxWidget and takes ownership of the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.pdftron.sdf.Doc'] and parameter[2][@type='com.pdftron.pdf.Rect'] and parameter[3][@type='java.lang.String']]"
		[Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Ljava/lang/String;)Lcom/pdftron/pdf/annots/ComboBoxWidget;", "")]
		public static unsafe global::ixratra.PDF.Annots.ComboBoxWidget Create (global::ixratra.SDF.Doc p0, global::ixratra.PDF.Rect p1, string p2)
		{
			const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Ljava/lang/String;)Lcom/pdftron/pdf/annots/ComboBoxWidget;";
			// The string argument becomes a local Java string before the try block, and the
			// finally block releases it once the factory has returned or thrown.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='getOptions' and count(parameter)=0]"
		[Register ("getOptions", "()[Ljava/lang/String;", "GetGetOptionsHandler")]
		public virtual unsafe string[] GetOptions ()
		{
			const string __id = "getOptions.()[Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java String[] into a managed string[]. TransferLocalRef
			// releases the local reference after the copy.
			return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Callback from Java for removeOption. It copies the string argument without taking its
		/// reference and calls the virtual RemoveOption, so a managed override handles the call.
		/// </summary>
		static void n_RemoveOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Annots.ComboBoxWidget __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOption (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='removeOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeOption", "(Ljava/lang/String;)V", "GetRemoveOption_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveOption (string p0)
		{
			const string __id = "removeOption.(Ljava/lang/String;)V";

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback from Java for replaceOptions, with the same array round trip as the addOptions
		/// callback: the elements are copied in, the virtual method is called, and the elements are
		/// copied back out.
		/// </summary>
		static void n_ReplaceOptions_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Annots.ComboBoxWidget __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.ComboBoxWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.ReplaceOptions (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='replaceOptions' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("replaceOptions", "([Ljava/lang/String;)V", "GetReplaceOptions_arrayLjava_lang_String_Handler")]
		public virtual unsafe void ReplaceOptions (string[] p0)
		{
			const string __id = "replaceOptions.([Ljava/lang/String;)V";

			// NewArray copies the elements of p0 into a new Java String array, which is a local
			// reference owned by this method.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For a non-null p0, the elements are overwritten from the Java array after the
				// call, so any change Java made shows up in the caller's array. Only then is the
				// local reference released.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='addOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addOption", "(Ljava/lang/String;)V", "GetAddOption_Ljava_lang_String_Handler")]
		public virtual unsafe void AddOption (string p0)
		{
			const string __id = "addOption.(Ljava/lang/String;)V";

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='ComboBoxWidget']/method[@name='addOptions' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("addOptions", "([Ljava/lang/String;)V", "GetAddOptions_arrayLjava_lang_String_Handler")]
		public virtual unsafe void AddOptions (string[] p0)
		{
			const string __id = "addOptions.([Ljava/lang/String;)V";

			// Same round trip as in ReplaceOptions: the array is copied to Java, the method is
			// called, and for a non-null p0 the elements are copied back before the reference is
			// released.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Named as the third argument of the Register attribute on the getter, so the runtime
		/// calls it to obtain the native callback. The delegate is built once through
		/// JNINativeWrapper and reused on later requests.
		/// </summary>
		static Delegate GetGetSelectedOptionHandler ()
		{
			if (cb_getSelectedOption == null)
				cb_getSelectedOption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedOption);
			return cb_getSelectedOption;
		}

		/// <summary>
		/// Supplies the setter callback in the same way. Its Action type must match the callback's
		/// shape: environment, object and string reference.
		/// </summary>
		static Delegate GetSetSelectedOption_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedOption_Ljava_lang_String_ == null)
				cb_setSelectedOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedOption_Ljava_lang_String_);
			return cb_setSelectedOption_Ljava_lang_String_;
		}

		static Delegate GetAddOption_Ljava_lang_String_Handler ()
		{
			if (cb_addOption_Ljava_lang_String_ == null)
				cb_addOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOption_Ljava_lang_String_);
			return cb_addOption_Ljava_lang_String_;
		}

		/// <summary>
		/// The array callback has the same Action shape as the string ones, because both arguments
		/// arrive as IntPtr references.
		/// </summary>
		static Delegate GetAddOptions_arrayLjava_lang_String_Handler ()
		{
			if (cb_addOptions_arrayLjava_lang_String_ == null)
				cb_addOptions_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOptions_arrayLjava_lang_String_);
			return cb_addOptions_arrayLjava_lang_String_;
		}

		/// <summary>
		/// GetOptions returns a reference, so its delegate is a Func that yields an IntPtr.
		/// </summary>
		static Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions == null)
				cb_getOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptions);
			return cb_getOptions;
		}

		static Delegate GetRemoveOption_Ljava_lang_String_Handler ()
		{
			if (cb_removeOption_Ljava_lang_String_ == null)
				cb_removeOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOption_Ljava_lang_String_);
			return cb_removeOption_Ljava_lang_String_;
		}

		static Delegate GetReplaceOptions_arrayLjava_lang_String_Handler ()
		{
			if (cb_replaceOptions_arrayLjava_lang_String_ == null)
				cb_replaceOptions_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReplaceOptions_arrayLjava_lang_String_);
			return cb_replaceOptions_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Member table for the Java class, keyed by the class path and this managed type. Every
		/// method id, constructor and class handle in this class is resolved through it, and
		/// renaming the path breaks all of them.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/annots/ComboBoxWidget", typeof (ComboBoxWidget));
	}
}
