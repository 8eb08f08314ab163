/*
 * Exposes a Java file-attachment annotation object to C# through the same peer pattern. Public
 * members forward to Java methods that _members looks up by "name.signature" strings. The n_
 * callbacks, reached through cached delegates from the Get…Handler methods, route Java calls back
 * into managed overrides. Icon travels as a raw int, while IconName and the export path travel as
 * Java strings that are created as local references and released in finally blocks. The Create
 * overloads call the static Java factory and wrap the result as a managed FileAttachment.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF.Annots
{
    /// <summary>
    /// Binds this managed type to the named Java class. No Android callable wrapper is produced for
    /// it.
    /// </summary>
    [global::Android.Runtime.Register ("com/pdftron/pdf/annots/FileAttachment", DoNotGenerateAcw=true)]
	public class FileAttachment : global::ixratra.PDF.Annots.Markup
	{
		/// <summary>
		/// Integer values registered under the Java field names shown. EPaperclip (2) is declared
		/// before EPushPin (1), so rely on the names rather than the order. No code here checks
		/// Icon against these values.
		/// </summary>
		[global::Android.Runtime.Register ("e_Graph")]
		public const int EGraph = (int) 0;
		[global::Android.Runtime.Register ("e_Paperclip")]
		public const int EPaperclip = (int) 2;
		[global::Android.Runtime.Register ("e_PushPin")]
		public const int EPushPin = (int) 1;
		[global::Android.Runtime.Register ("e_Tag")]
		public const int ETag = (int) 3;
		[global::Android.Runtime.Register ("e_Unknown")]
		public const int EUnknown = (int) 4;
		/// <summary>
		/// Handle of this Java class from _members. It hides the class_ref inherited from Markup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The member table and threshold values all come from _members, so lookups resolve against
		/// this class rather than Markup.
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
		/// Wraps an existing Java reference for GetObject. transfer decides whether this peer takes
		/// ownership of it.
		/// </summary>
		protected FileAttachment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegates. The two export fields serve the two Export overloads, which
		/// Java sees as separate methods with different signatures.
		/// </summary>
		static Delegate cb_getIcon;
		static Delegate cb_setIcon_I;
		static Delegate cb_getIconName;
		static Delegate cb_SetIconName_Ljava_lang_String_;
		static Delegate cb_export;
		static Delegate cb_export_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/constructor[@name='FileAttachment' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Annot']]"
		[Register (".ctor", "(Lcom/pdftron/pdf/Annot;)V", "")]
		public unsafe FileAttachment (global::ixratra.PDF.Annot p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Markup base constructor already attached a Java object, no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Annot becomes a JNI null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order:
			// allocate with the runtime type, take ownership of the local reference, then run the
			// Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pdftron/pdf/Annot;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pdftron/pdf/Annot;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/constructor[@name='FileAttachment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FileAttachment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No-argument variant of the same creation sequence.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Callback from Java that returns the virtual Icon value, so a managed override answers
		/// Java's getIcon. The int crosses JNI with no conversion.
		/// </summary>
		static int n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Annots.FileAttachment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.FileAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Icon;
		}

		static void n_SetIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Annots.FileAttachment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.FileAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Icon = p0;
		}

		public virtual unsafe int Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/method[@name='getIcon' and count(parameter)=0]"
			[Register ("getIcon", "()I", "GetGetIconHandler")]
			get {
				const string __id = "getIcon.()I";

			// The int from Java is returned unchanged, with no range check.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setIcon", "(I)V", "GetSetIcon_IHandler")]
			set {
				const string __id = "setIcon.(I)V";

				// The int goes straight into the argument slot, so no local reference is created
				// or released.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback from Java that reads the virtual IconName and returns it as a new Java string
		/// local reference.
		/// </summary>
		static IntPtr n_GetIconName (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Annots.FileAttachment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.FileAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.IconName);
		}

		static void n_SetIconName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Annots.FileAttachment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.FileAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps ownership of native_p0. Only the text is copied.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IconName = p0;
		}

		public virtual unsafe string IconName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/method[@name='getIconName' and count(parameter)=0]"
			[Register ("getIconName", "()Ljava/lang/String;", "GetGetIconNameHandler")]
			get {
				const string __id = "getIconName.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes ownership of the returned local reference and releases it after the managed
			// string is built.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/method[@name='SetIconName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("SetIconName", "(Ljava/lang/String;)V", "GetSetIconName_Ljava_lang_String_Handler")]
			set {
				// The Java method name here is SetIconName, with a capital S, matching the
				// Register attribute above. The id and the attribute must agree, or the lookup
				// fails.
				const string __id = "SetIconName.(Ljava/lang/String;)V";

				// A local Java string that the finally block releases after the call, even if the
				// call throws.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.pdftron.sdf.Doc'] and parameter[2][@type='com.pdftron.pdf.Rect'] and parameter[3][@type='java.lang.String']]"
		[Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Ljava/lang/String;)Lcom/pdftron/pdf/annots/FileAttachment;", "")]
		public static unsafe global::ixratra.PDF.Annots.FileAttachment Create (global::ixratra.SDF.Doc p0, global::ixratra.PDF.Rect p1, string p2)
		{
			const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Ljava/lang/String;)Lcom/pdftron/pdf/annots/FileAttachment;";
			// Three-argument factory. The string is converted before the try block and released in
			// finally after the factory returns or throws.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result as a managed FileAttachment and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.FileAttachment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/method[@name='create' and count(parameter)=4 and parameter[1][@type='com.pdftron.sdf.Doc'] and parameter[2][@type='com.pdftron.pdf.Rect'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("create", "(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Ljava/lang/String;Ljava/lang/String;)Lcom/pdftron/pdf/annots/FileAttachment;", "")]
		public static unsafe global::ixratra.PDF.Annots.FileAttachment Create (global::ixratra.SDF.Doc p0, global::ixratra.PDF.Rect p1, string p2, string p3)
		{
			const string __id = "create.(Lcom/pdftron/sdf/Doc;Lcom/pdftron/pdf/Rect;Ljava/lang/String;Ljava/lang/String;)Lcom/pdftron/pdf/annots/FileAttachment;";
			// Both strings become local references before the try block. The finally block
			// releases both once the factory returns or throws.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.FileAttachment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Callback from Java for the argument-free export. It calls the virtual Export() so that a
		/// managed override can run.
		/// </summary>
		static void n_Export (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Annots.FileAttachment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.FileAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Export ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/method[@name='export' and count(parameter)=0]"
		[Register ("export", "()V", "GetExportHandler")]
		public virtual unsafe void Export ()
		{
			const string __id = "export.()V";

			// There are no arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback from Java for export with a string. The string is copied without taking the
		/// caller's reference, then passed to the virtual Export(string).
		/// </summary>
		static void n_Export_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Annots.FileAttachment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annots.FileAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Export (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.annots']/class[@name='FileAttachment']/method[@name='export' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("export", "(Ljava/lang/String;)V", "GetExport_Ljava_lang_String_Handler")]
		public virtual unsafe void Export (string p0)
		{
			const string __id = "export.(Ljava/lang/String;)V";

			// The string argument becomes a local reference that the finally block releases after
			// the call.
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
		/// Named in the Register attribute on the Icon getter. The delegate is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIcon);
			return cb_getIcon;
		}

		/// <summary>
		/// The setter callback takes an int rather than a reference, so its Action type ends in
		/// int.
		/// </summary>
		static Delegate GetSetIcon_IHandler ()
		{
			if (cb_setIcon_I == null)
				cb_setIcon_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIcon_I);
			return cb_setIcon_I;
		}

		static Delegate GetGetIconNameHandler ()
		{
			if (cb_getIconName == null)
				cb_getIconName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconName);
			return cb_getIconName;
		}

		static Delegate GetSetIconName_Ljava_lang_String_Handler ()
		{
			if (cb_SetIconName_Ljava_lang_String_ == null)
				cb_SetIconName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIconName_Ljava_lang_String_);
			return cb_SetIconName_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument-free Export callback has only the environment and object parameters, so its
		/// delegate is an Action with two IntPtr arguments.
		/// </summary>
		static Delegate GetExportHandler ()
		{
			if (cb_export == null)
				cb_export = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Export);
			return cb_export;
		}

		static Delegate GetExport_Ljava_lang_String_Handler ()
		{
			if (cb_export_Ljava_lang_String_ == null)
				cb_export_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Export_Ljava_lang_String_);
			return cb_export_Ljava_lang_String_;
		}

		/// <summary>
		/// Member table for this Java class. Every id, constructor and class handle in
		/// FileAttachment resolves through it, so its path must match the Register attribute on the
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/annots/FileAttachment", typeof (FileAttachment));
	}
}
