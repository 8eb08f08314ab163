/*
 * Exposes a Java enum of crop-window edges to C#, with every member forwarding to the Java class
 * through JNI. Each member looks up its Java field or method through the shared _members table by
 * name plus JNI signature. The static Bottom, Left, Right and Top properties return the enum's
 * Java constants, and ValueOf and Values return them by name or all at once. The instance members
 * read, move or test one edge on the Java side. No edge state is kept in C#; each object Java
 * returns is wrapped by GetObject or JNIEnv.GetArray, which take over and release the returned
 * local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torrezo.Cropper.Cropwindow.Edge {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']"
	[global::Android.Runtime.Register ("com/torrezo/cropper/cropwindow/edge/Edge", DoNotGenerateAcw=true)]
	public sealed class Edge : global::Java.Lang.Enum {
		/// <summary>
		/// Every property and method below resolves its Java member through this table and caches
		/// the lookup. Its class name must match the Java class given in the Register attribute on
		/// the type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/torrezo/cropper/cropwindow/edge/Edge", typeof (Edge));

		/// <summary>
		/// Handle of Edge's Java class, shared by all instances.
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
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this wrapper binds, both taken from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This internal constructor only adopts an existing Java reference, so C# code outside the
		/// assembly cannot make new edges. Instances come from the static properties, ValueOf and
		/// Values, and transfer says whether the wrapper takes over that reference.
		/// </summary>
		internal Edge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/field[@name='MIN_CROP_LENGTH_PX']"
		[Register ("MIN_CROP_LENGTH_PX")]
		public const int MinCropLengthPx = (int) 40;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/field[@name='BOTTOM']"
		[Register ("BOTTOM")]
		public static global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge Bottom {
			get {
				// The key is the field name, a dot, then the field's JNI type, and a wrong type
				// string fails the lookup. Each read fetches the Java field again and hands its
				// local reference to GetObject, which gives back the existing wrapper of that object.
				return GetObject<global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge> (_members.StaticFields.GetObjectValue ("BOTTOM.Lcom/torrezo/cropper/cropwindow/edge/Edge;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/field[@name='LEFT']"
		[Register ("LEFT")]
		public static global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge Left {
			get {
				return GetObject<global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge> (_members.StaticFields.GetObjectValue ("LEFT.Lcom/torrezo/cropper/cropwindow/edge/Edge;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/field[@name='RIGHT']"
		[Register ("RIGHT")]
		public static global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge Right {
			get {
				return GetObject<global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge> (_members.StaticFields.GetObjectValue ("RIGHT.Lcom/torrezo/cropper/cropwindow/edge/Edge;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/field[@name='TOP']"
		[Register ("TOP")]
		public static global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge Top {
			get {
				return GetObject<global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge> (_members.StaticFields.GetObjectValue ("TOP.Lcom/torrezo/cropper/cropwindow/edge/Edge;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='adjustCoordinate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("adjustCoordinate", "(F)V", "")]
		public unsafe void AdjustCoordinate (float p0)
		{
			// The key is the method name, a dot, then the JNI signature, here one float and a void
			// return. The one-argument and five-argument adjustCoordinate overloads are told apart
			// only by this signature.
			const string __id = "adjustCoordinate.(F)V";
			// The arguments sit in a stack buffer that lives only for this call, which is enough
			// because the Java call finishes before the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
				// The call is dispatched virtually, so it reaches whatever implementation the Java
				// object's own class provides.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Coordinate maps the Java getCoordinate and setCoordinate pair onto one C# property.
		/// Nothing is stored in C#, so a set is seen by any later get from C# or Java.
		/// </summary>
		public unsafe float Coordinate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='getCoordinate' and count(parameter)=0]"
			[Register ("getCoordinate", "()F", "GetGetCoordinateHandler")]
			get  {
			const string __id = "getCoordinate.()F";
			return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='setCoordinate' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCoordinate", "(F)V", "GetSetCoordinate_FHandler")]
			set  {
			const string __id = "setCoordinate.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// value, the float assigned to the property, fills the single JNI argument slot.
			__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='adjustCoordinate' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='android.graphics.Rect'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("adjustCoordinate", "(FFLandroid/graphics/Rect;FF)V", "")]
		public unsafe void AdjustCoordinate (float p0, float p1, global::Android.Graphics.Rect? p2, float p3, float p4)
		{
			// The signature order is float, float, Rect, float, float, and the slots below must be
			// filled in that order because JNI reads arguments by position only.
			const string __id = "adjustCoordinate.(FFLandroid/graphics/Rect;FF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// A null Rect is sent as a zero handle, which Java receives as null. Otherwise the
			// wrapper's existing handle is passed without making a new reference.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Height is static: it calls a Java static method with no Edge instance and reads nothing
		/// from one. Width below works the same way.
		/// </summary>
		public static unsafe float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
			const string __id = "getHeight.()F";
			// This uses StaticMethods rather than InstanceMethods because getHeight is looked up
			// as a static Java method; the wrong table would fail the lookup.
			return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='isNewRectangleOutOfBounds' and count(parameter)=3 and parameter[1][@type='com.torrezo.cropper.cropwindow.edge.Edge'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='float']]"
		[Register ("isNewRectangleOutOfBounds", "(Lcom/torrezo/cropper/cropwindow/edge/Edge;Landroid/graphics/Rect;F)Z", "")]
		public unsafe bool IsNewRectangleOutOfBounds (global::Com.Torrezo.Cropper.Cropwindow.Edge.Edge p0, global::Android.Graphics.Rect p1, float p2)
		{
			// p0 is a second Edge, passed as its Java handle, so the check runs on this edge with
			// another edge as input.
			const string __id = "isNewRectangleOutOfBounds.(Lcom/torrezo/cropper/cropwindow/edge/Edge;Landroid/graphics/Rect;F)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			try {
				// The Java boolean comes back as a C# bool, and a Java exception thrown during the
				// call surfaces in C# as a managed exception.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='isOutsideFrame' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("isOutsideFrame", "(Landroid/graphics/Rect;)Z", "")]
		public unsafe bool IsOutsideFrame (global::Android.Graphics.Rect p0)
		{
			const string __id = "isOutsideFrame.(Landroid/graphics/Rect;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='isOutsideMargin' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='float']]"
		[Register ("isOutsideMargin", "(Landroid/graphics/Rect;F)Z", "")]
		public unsafe bool IsOutsideMargin (global::Android.Graphics.Rect p0, float p1)
		{
			const string __id = "isOutsideMargin.(Landroid/graphics/Rect;F)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			try {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		public static unsafe float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler")]
			get {
			const string __id = "getWidth.()F";
			return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='offset' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("offset", "(F)V", "")]
		public unsafe void Offset (float p0)
		{
			// Returns nothing, so any effect of the offset exists only on the Java side.
			const string __id = "offset.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='snapOffset' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("snapOffset", "(Landroid/graphics/Rect;)F", "")]
		public unsafe float SnapOffset (global::Android.Graphics.Rect p0)
		{
			// The Rect is passed by handle, and the float computed in Java is returned as is.
			const string __id = "snapOffset.(Landroid/graphics/Rect;)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='snapToRect' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("snapToRect", "(Landroid/graphics/Rect;)F", "")]
		public unsafe float SnapToRect (global::Android.Graphics.Rect p0)
		{
			// snapToRect has the same shape as snapOffset, a Rect in and a float out, and the two
			// differ only by the name in the key.
			const string __id = "snapToRect.(Landroid/graphics/Rect;)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='snapToView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("snapToView", "(Landroid/view/View;)V", "")]
		public unsafe void SnapToView (global::Android.Views.View p0)
		{
			const string __id = "snapToView.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null View becomes a Java null; otherwise the View's existing handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/torrezo/cropper/cropwindow/edge/Edge;", "")]
		public static unsafe Com.Torrezo.Cropper.Cropwindow.Edge.Edge ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/torrezo/cropper/cropwindow/edge/Edge;";
			// The C# string is copied into a new Java string. The finally block frees that local
			// reference whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the returned local reference to the matching constant and
				// releases it, giving the same kind of Edge wrapper the static properties return.
				return GetObject<Com.Torrezo.Cropper.Cropwindow.Edge.Edge> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torrezo.cropper.cropwindow.edge']/class[@name='Edge']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/torrezo/cropper/cropwindow/edge/Edge;", "")]
		public static unsafe Edge[] Values ()
		{
			const string __id = "values.()[Lcom/torrezo/cropper/cropwindow/edge/Edge;";
		// A Java enum's values() returns a new array of all its constants in declaration order.
		JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies each element into a new managed Edge[] and, through
			// TransferLocalRef, deletes the array's local reference. Changing the C# array does
			// not touch the Java one.
			return (Edge[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (Edge));
		}
	}
}
