// Stand-in for the Android runtime: JNIEnv's string, array, reference and call helpers, made as
// real JNI calls on the running JVM.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] internal JniArgumentValue v;

		/// <summary>
		/// This stub's JValue has constructors only for int, IntPtr and IJavaObject, while
		/// Mono.Android's JValue also takes bool, sbyte, char, short, long, float and double.
		/// </summary>
		public JValue (int value) { v = new JniArgumentValue (value); }
		public JValue (IntPtr value) { v = new JniArgumentValue (value); }
		public JValue (IJavaObject value) { v = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }
	}

	public static unsafe class JNIEnv {

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* p = text) {
				IntPtr r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Jvm.Fn (163)) (Jvm.Env, p, text.Length);
				Jvm.Check ();
				return r;
			}
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			IntPtr e = Jvm.Env;
			int n = ((delegate* unmanaged<IntPtr, IntPtr, int>) Jvm.Fn (164)) (e, value);
			var s = new string ('\0', n);
			fixed (char* p = s)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Jvm.Fn (220)) (e, value, 0, n, p);
			Release (value, transfer);
			return s;
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				DeleteLocalRef (value);
		}

		public static void DeleteLocalRef (IntPtr jobject) => Jvm.DeleteLocalRef (jobject);

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (21)) (Jvm.Env, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Jvm.Fn (22)) (Jvm.Env, jobject);
		}

		public static IntPtr NewLocalRef (IntPtr jobject)
		{
			return jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (25)) (Jvm.Env, jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewLocalRef (value.Handle);
		}

		// A collection's or array's element as a new local reference: a string as java.lang.String, a
		// peer as its Java object, a boxed primitive as its Java box.
		internal static IntPtr ToLocalElement (object value)
		{
			return value is string s ? NewString (s) : value is null or IJavaObject ? ToLocalJniHandle ((IJavaObject) value) : Runtime.Box (value);
		}

		public static bool IsSameObject (IntPtr a, IntPtr b)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Jvm.Fn (24)) (Jvm.Env, a, b) != 0;
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Jvm.Fn (32)) (Jvm.Env, obj, clazz) != 0;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (31)) (Jvm.Env, jobject);
		}

		/// <summary>
		/// This stub's FindClass returns a local reference, which the callers below delete;
		/// Mono.Android's JNIEnv.FindClass returns a global reference.
		/// </summary>
		public static IntPtr FindClass (string classname) => Jvm.FindClass (classname);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (kls, name, signature);

		// The JNI name of a class, e.g. "java/lang/String".
		internal static string GetClassName (IntPtr klass)
		{
			return GetString (Jvm.CallObject (klass, "getName", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr k = GetObjectClass (jobject);
			try {
				return GetClassName (k);
			} finally {
				DeleteLocalRef (k);
			}
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Jvm.Call ('V', 0, jobject, IntPtr.Zero, jmethod, (JniArgumentValue*) parms);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				CallVoidMethod (jobject, jmethod, p);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] parms)
		{
			IntPtr k = FindClass (jniClassName);
			try {
				return Jvm.AllocObject (k);
			} finally {
				DeleteLocalRef (k);
			}
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] parms)
		{
			return StartCreateInstance (Runtime.JniNameOf (type), signature, parms);
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] parms)
		{
			IntPtr k = GetObjectClass (instance);
			try {
				fixed (JValue* p = parms)
					Jvm.Call ('V', 1, instance, k, GetMethodID (k, "<init>", signature), (JniArgumentValue*) p);
			} finally {
				DeleteLocalRef (k);
			}
		}

		// Primitive arrays use the matching New/Get/Set…ArrayRegion calls; other element types
		// are object arrays, each element converted as ToLocalElement does.
		static int Primitive (Type t) =>
			t == typeof (bool) ? 0 : t == typeof (byte) || t == typeof (sbyte) ? 1 : t == typeof (char) ? 2 : t == typeof (short) ? 3 :
			t == typeof (int) ? 4 : t == typeof (long) ? 5 : t == typeof (float) ? 6 : t == typeof (double) ? 7 : -1;

		public static int GetArrayLength (IntPtr array)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, int>) Jvm.Fn (171)) (Jvm.Env, array);
		}

		public static IntPtr NewArray (Array array)
		{
			if (array == null)
				return IntPtr.Zero;
			Type et = array.GetType ().GetElementType ();
			int p = Primitive (et);
			IntPtr r;
			if (p >= 0) {
				r = ((delegate* unmanaged<IntPtr, int, IntPtr>) Jvm.Fn (175 + p)) (Jvm.Env, array.Length);
			} else {
				IntPtr k = FindClass (et == typeof (string) ? "java/lang/String" : Runtime.JniNameOf (et));
				r = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Jvm.Fn (172)) (Jvm.Env, array.Length, k, IntPtr.Zero);
				DeleteLocalRef (k);
			}
			Jvm.Check ();
			CopyArray (array, r);
			return r;
		}

		public static void CopyArray (Array source, IntPtr dest)
		{
			if (source == null || dest == IntPtr.Zero)
				return;
			int p = Primitive (source.GetType ().GetElementType ());
			if (p >= 0) {
				var h = GCHandle.Alloc (source, GCHandleType.Pinned);
				try {
					if (p == 0) {
						var bytes = new byte [source.Length];
						for (int i = 0; i < bytes.Length; i++)
							bytes [i] = (bool) source.GetValue (i) ? (byte) 1 : (byte) 0;
						fixed (byte* b = bytes)
							((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Jvm.Fn (207)) (Jvm.Env, dest, 0, source.Length, b);
					} else
						((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Jvm.Fn (207 + p)) (Jvm.Env, dest, 0, source.Length, (void*) h.AddrOfPinnedObject ());
				} finally {
					h.Free ();
				}
			} else {
				for (int i = 0; i < source.Length; i++) {
					IntPtr e = ToLocalElement (source.GetValue (i));
					((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Jvm.Fn (174)) (Jvm.Env, dest, i, e);
					DeleteLocalRef (e);
				}
			}
			Jvm.Check ();
		}

		public static void CopyArray (IntPtr src, Array dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			Type et = dest.GetType ().GetElementType ();
			var copy = GetArray (src, JniHandleOwnership.DoNotTransfer, et);
			Array.Copy (copy, dest, Math.Min (copy.Length, dest.Length));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			int n = GetArrayLength (array_ptr);
			var r = Array.CreateInstance (element_type, n);
			int p = Primitive (element_type);
			if (p == 0) {
				var bytes = new byte [n];
				fixed (byte* b = bytes)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Jvm.Fn (199)) (Jvm.Env, array_ptr, 0, n, b);
				for (int i = 0; i < n; i++)
					r.SetValue (bytes [i] != 0, i);
			} else if (p > 0) {
				var h = GCHandle.Alloc (r, GCHandleType.Pinned);
				try {
					((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Jvm.Fn (199 + p)) (Jvm.Env, array_ptr, 0, n, (void*) h.AddrOfPinnedObject ());
				} finally {
					h.Free ();
				}
			} else {
				for (int i = 0; i < n; i++) {
					IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Jvm.Fn (173)) (Jvm.Env, array_ptr, i);
					r.SetValue (element_type == typeof (string)
						? GetString (e, JniHandleOwnership.TransferLocalRef)
						: Runtime.GetObject (e, JniHandleOwnership.TransferLocalRef, element_type), i);
				}
			}
			Jvm.Check ();
			Release (array_ptr, transfer);
			return r;
		}
	}
}
