// Stand-in for the Android runtime: the JNI jvalue union and a reference to a Java object.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop {

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal byte b;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { b = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (sbyte value) : this () { b = (byte) value; }
		public JniArgumentValue (char value) : this () { s = (short) value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	/// <summary>
	/// Only the handle is kept. Java.Interop's JniObjectReference also records whether the handle
	/// is a local, global or weak global reference.
	/// </summary>
	public struct JniObjectReference {
		public IntPtr Handle { get; }

		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}

	/// <summary>
	/// Java.Interop's interface also has identity-hash and peer-state members; here there are only
	/// these two.
	/// </summary>
	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}
}
