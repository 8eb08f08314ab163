/*
 * Wraps a Java object holding two Edge values, primary and secondary, so C# can create one and
 * read or replace either edge. Both properties go to the Java fields on every access, so nothing
 * is cached in C# and changes made from Java show up at once. Creating one from C# runs the Java
 * two-Edge constructor, while wrapping an existing Java object goes through the protected
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torrezo.Cropper.Cropwindow.Edge {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='EdgePair']"
	[global::Android.Runtime.Register ("com/torrezo/cropper/cropwindow/edge/EdgePair", DoNotGenerateAcw=true)]
	public class EdgePair : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/torrezo/cropper/cropwindow/edge/EdgePair", typeof (EdgePair));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Adopts an existing Java reference without running any Java constructor, and being
		/// protected it also serves subclasses.
		/// </summary>
		protected EdgePair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='EdgePair']/constructor[@name='EdgePair' and count(parameter)=2 and parameter[1][@type='com.torrezo.cropper.cropwindow.edge.Edge'] and parameter[2][@type='com.torrezo.cropper.cropwindow.edge.Edge']]"
		[Register (".ctor", "(Lcom/torrezo/cropper/cropwindow/edge/Edge;Lcom/torrezo/cropper/cropwindow/edge/Edge;)V", "")]
		public unsafe EdgePair (global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge? p0, global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base(IntPtr.Zero, ...) creates no Java object, so Handle is normally zero here. If a
			// peer is already set, building another would give one wrapper two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/torrezo/cropper/cropwindow/edge/Edge;Lcom/torrezo/cropper/cropwindow/edge/Edge;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			try {
				// StartCreateInstance gets the runtime type, so a C# subclass receives a Java
				// object of its own registered class.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle must be set before FinishCreateInstance, which is passed this and
				// runs the Java constructor on the new object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='EdgePair']/field[@name='primary']"
		[Register ("primary")]
		public global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge? Primary {
			get {
				// Reads the Java field afresh each time; a null field gives a zero handle, and
				// GetObject then returns null.
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("primary.Lcom/torrezo/cropper/cropwindow/edge/Edge;", this);
				return GetObject<global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge> (__v.Handle, JniHandleOwnership.TransferLocalRef); }
			set {
			// ToLocalJniHandle makes a local reference for value, or zero for null. The finally
			// block frees it after the Java field holds its own reference.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("primary.Lcom/torrezo/cropper/cropwindow/edge/Edge;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='EdgePair']/field[@name='secondary']"
		[Register ("secondary")]
		public global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge? Secondary {
			get {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("secondary.Lcom/torrezo/cropper/cropwindow/edge/Edge;", this);
				return GetObject<global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge> (__v.Handle, JniHandleOwnership.TransferLocalRef); }
			set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("secondary.Lcom/torrezo/cropper/cropwindow/edge/Edge;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
