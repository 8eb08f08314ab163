/*
 * Exposes the Java activity com/pdftron/demo/app/SimpleReaderActivity to C# as a subclass of the
 * managed DocumentActivity binding. Every call goes through the static _members table, which finds
 * Java members by name plus JNI signature and holds the class reference. Each static Open and
 * OpenDocument overload packs its arguments into a stack array of JniArgumentValue, turning a null
 * object into a zero handle, and invokes the matching static Java method. Overloads that take a
 * string first create a Java string local reference and free it in a finally block. One
 * constructor wraps an existing Java object and the other creates a new one.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.Demo.App
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper class for this type, which maps
	/// onto the Java class named here instead.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pdftron/demo/app/SimpleReaderActivity", DoNotGenerateAcw = true)]
	public class SimpleReaderActivity : global::pdftron.PDF.Controls.DocumentActivity
	{
		/// <summary>
		/// Every member below resolves its Java class and methods through this object, so the first
		/// string must be the exact JNI class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/demo/app/SimpleReaderActivity", typeof (SimpleReaderActivity));

		/// <summary>
		/// Hides the base class's class_ref with this class's own JNI class handle, so code
		/// reaching it through this type gets SimpleReaderActivity rather than DocumentActivity.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's class and managed type,
		/// which it compares with an instance's actual type to tell a plain bound instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SimpleReaderActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/constructor[@name='SimpleReaderActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SimpleReaderActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Passing IntPtr.Zero to the base leaves no handle, so normally this is zero and a new
			// Java object is created. A non-zero handle means a Java instance is already bound,
			// and creating another would leave two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of the fixed type so that a managed subclass has its
				// own Java class instantiated; "()V" selects the no-argument Java constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle takes ownership of the local reference from StartCreateInstance before
				// FinishCreateInstance runs the Java constructor. That way the managed peer is
				// already bound if that constructor calls back into managed code.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='open' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("open", "(Landroid/content/Context;)V", "")]
		public static unsafe void Open (global::Android.Content.Context p0)
		{
			// stackalloc keeps the one-slot argument array on the stack; it is valid only during
			// this call, which reads it synchronously.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes IntPtr.Zero, which the Java method receives as null; a
			// non-null one is cast to Java.Lang.Object to read its handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The key is the Java method name, a dot, then its JNI signature, where V marks a void
			// return; it must match a Java static method exactly.
			_members.StaticMethods.InvokeVoidMethod ("open.(Landroid/content/Context;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='open' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.pdftron.pdf.config.ViewerConfig']]"
		[global::Android.Runtime.RegisterAttribute ("open", "(Landroid/content/Context;Lcom/pdftron/pdf/config/ViewerConfig;)V", "")]
		public static unsafe void Open (global::Android.Content.Context p0, global::pdftron.PDF.Config.ViewerConfig p1)
		{
			// Same as the one-argument Open, with a ViewerConfig handle or zero added in the
			// second slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("open.(Landroid/content/Context;Lcom/pdftron/pdf/config/ViewerConfig;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='openDocument' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[global::Android.Runtime.RegisterAttribute ("openDocument", "(Landroid/content/Context;Landroid/net/Uri;)V", "")]
		public static unsafe void OpenDocument (global::Android.Content.Context p0, global::Android.Net.Uri p1)
		{
			// The Uri goes across as a handle just like the context, and a null Uri becomes a Java
			// null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("openDocument.(Landroid/content/Context;Landroid/net/Uri;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='openDocument' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='com.pdftron.pdf.config.ViewerConfig']]"
		[global::Android.Runtime.RegisterAttribute ("openDocument", "(Landroid/content/Context;Landroid/net/Uri;Lcom/pdftron/pdf/config/ViewerConfig;)V", "")]
		public static unsafe void OpenDocument (global::Android.Content.Context p0, global::Android.Net.Uri p1, global::pdftron.PDF.Config.ViewerConfig p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.StaticMethods.InvokeVoidMethod ("openDocument.(Landroid/content/Context;Landroid/net/Uri;Lcom/pdftron/pdf/config/ViewerConfig;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='openDocument' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("openDocument", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)V", "")]
		public static unsafe void OpenDocument (global::Android.Content.Context p0, global::Android.Net.Uri p1, string p2)
		{
			// NewString creates a Java string as a JNI local reference. It is deleted after the
			// call because local references are limited in number and would otherwise stay held
			// until the current native frame returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The try starts right after the string exists, so every path out of the call releases
			// it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("openDocument.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)V", __args);
			} finally {
				// Done in finally so the string reference is released even when the Java method
				// throws and the exception surfaces in managed code.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='openDocument' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.pdftron.pdf.config.ViewerConfig']]"
		[global::Android.Runtime.RegisterAttribute ("openDocument", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;Lcom/pdftron/pdf/config/ViewerConfig;)V", "")]
		public static unsafe void OpenDocument (global::Android.Content.Context p0, global::Android.Net.Uri p1, string p2, global::pdftron.PDF.Config.ViewerConfig p3)
		{
			// Same string handling as the three-argument overload, with the ViewerConfig handle
			// placed in the fourth slot after the string.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.StaticMethods.InvokeVoidMethod ("openDocument.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;Lcom/pdftron/pdf/config/ViewerConfig;)V", __args);
			} finally {
				// Freed last, after the Java call has read all four arguments.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='openDocument' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("openDocument", "(Landroid/content/Context;I)V", "")]
		public static unsafe void OpenDocument (global::Android.Content.Context p0, int p1)
		{
			// The int overloads send a primitive, so there is nothing to convert or release for
			// it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is passed by value, matching I, the Java int type, in the signature.
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("openDocument.(Landroid/content/Context;I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='openDocument' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.pdftron.pdf.config.ViewerConfig']]"
		[global::Android.Runtime.RegisterAttribute ("openDocument", "(Landroid/content/Context;ILcom/pdftron/pdf/config/ViewerConfig;)V", "")]
		public static unsafe void OpenDocument (global::Android.Content.Context p0, int p1, global::pdftron.PDF.Config.ViewerConfig p2)
		{
			// Same as the two-argument int overload, with a ViewerConfig handle or zero in the
			// third slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.StaticMethods.InvokeVoidMethod ("openDocument.(Landroid/content/Context;ILcom/pdftron/pdf/config/ViewerConfig;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='openDocument' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("openDocument", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public static unsafe void OpenDocument (global::Android.Content.Context p0, int p1, string p2)
		{
			// Here the Java string is made before the argument array, so the third slot can hold
			// its handle.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("openDocument.(Landroid/content/Context;ILjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.demo.app']/class[@name='SimpleReaderActivity']/method[@name='openDocument' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.pdftron.pdf.config.ViewerConfig']]"
		[global::Android.Runtime.RegisterAttribute ("openDocument", "(Landroid/content/Context;ILjava/lang/String;Lcom/pdftron/pdf/config/ViewerConfig;)V", "")]
		public static unsafe void OpenDocument (global::Android.Content.Context p0, int p1, string p2, global::pdftron.PDF.Config.ViewerConfig p3)
		{
			// The widest overload: context, int, string and ViewerConfig, in the order the JNI
			// signature lists them.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.StaticMethods.InvokeVoidMethod ("openDocument.(Landroid/content/Context;ILjava/lang/String;Lcom/pdftron/pdf/config/ViewerConfig;)V", __args);
			} finally {
				// Only the string needs releasing, because the other handles belong to their
				// managed wrappers and the int is a plain value.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
#pragma warning restore 1591
