// Stand-in for the Android runtime: starts a real JVM (Debian's OpenJDK) in this process and
// makes the raw JNI calls through the JNIEnv function table.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Java.Interop;

namespace Android.Runtime {

	[StructLayout (LayoutKind.Sequential)]
	struct JavaVMOption {
		public IntPtr optionString;
		public IntPtr extraInfo;
	}

	[StructLayout (LayoutKind.Sequential)]
	struct JavaVMInitArgs {
		public int version;
		public int nOptions;
		public IntPtr options;
		public byte ignoreUnrecognized;
	}

	static unsafe class Jvm {
		const int JNI_VERSION_1_8 = 0x00010008;
		static readonly object gate = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		public static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				if (vm == IntPtr.Zero)
					Start ();
				IntPtr e;
				var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4];
				if (attach (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("AttachCurrentThread failed");
				return env = e;
			}
		}

		static void Start ()
		{
			lock (gate) {
				if (vm != IntPtr.Zero)
					return;
				var lib = NativeLibrary.Load (FindLibJvm ());
				var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
				string classPath = Path.Combine (Path.GetDirectoryName (typeof (Jvm).Assembly.Location)!, "java");
				var opts = new [] { "-Djava.class.path=" + classPath, "-Xss4m" };
				int result = 0;
				IntPtr newVm = IntPtr.Zero;
				// The JVM is created on a thread of its own, not on a process's primordial thread.
				var t = new Thread (() => {
					var o = stackalloc JavaVMOption [opts.Length];
					for (int i = 0; i < opts.Length; i++)
						o [i].optionString = Marshal.StringToHGlobalAnsi (opts [i]);
					var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = opts.Length, options = (IntPtr) o, ignoreUnrecognized = 0 };
					IntPtr v, e;
					result = create (&v, &e, &args);
					newVm = v;
					if (result == 0)
						((delegate* unmanaged<IntPtr, int>) (*(IntPtr**) v) [5]) (v);
				}, 16 << 20);
				t.Start ();
				t.Join ();
				if (result != 0)
					throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + result);
				vm = newVm;
			}
			Runtime.Started ();
		}

		static string FindLibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home) && File.Exists (Path.Combine (home, "lib/server/libjvm.so")))
				return Path.Combine (home, "lib/server/libjvm.so");
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = Path.Combine (dir, "java");
				if (!File.Exists (java))
					continue;
				var real = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				var lib = Path.GetFullPath (Path.Combine (Path.GetDirectoryName (real)!, "../lib/server/libjvm.so"));
				if (File.Exists (lib))
					return lib;
			}
			throw new DllNotFoundException ("libjvm.so not found: set JAVA_HOME or put java on PATH");
		}

		// Entry n of the JNIEnv function table (the numbering of jni.h).
		public static IntPtr Fn (int n) => (*(IntPtr**) Env) [n];

		public static void Check ()
		{
			IntPtr e = Env;
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (e) == 0)
				return;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (e);
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (e);
			string name = JNIEnv.GetClassNameFromInstance (t).Replace ('/', '.');
			string message = JNIEnv.GetString (CallObject (t, "getMessage", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (t);
			// Every pending Java exception surfaces here as a plain Java.Lang.Throwable built from
			// the class name and message. The Android runtime instead raises the bound peer type,
			// such as Java.Lang.IllegalArgumentException.
			throw new Java.Lang.Throwable (name, message);
		}

		public static void DeleteLocalRef (IntPtr h)
		{
			if (h != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, h);
		}

		public static IntPtr FindClass (string name)
		{
			IntPtr n = Marshal.StringToHGlobalAnsi (name);
			try {
				IntPtr c = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (6)) (Env, n);
				Check ();
				return c;
			} finally {
				Marshal.FreeHGlobal (n);
			}
		}

		public static IntPtr MemberId (int fn, IntPtr klass, string name, string sig)
		{
			IntPtr n = Marshal.StringToHGlobalAnsi (name), s = Marshal.StringToHGlobalAnsi (sig);
			try {
				IntPtr id = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (fn)) (Env, klass, n, s);
				Check ();
				return id;
			} finally {
				Marshal.FreeHGlobal (n);
				Marshal.FreeHGlobal (s);
			}
		}

		public static IntPtr AllocObject (IntPtr klass)
		{
			IntPtr o = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, klass);
			Check ();
			return o;
		}

		public static IntPtr MethodId (IntPtr klass, string name, string sig) => MemberId (33, klass, name, sig);
		public static IntPtr StaticMethodId (IntPtr klass, string name, string sig) => MemberId (113, klass, name, sig);

		// Calls self's method name.sig virtually, looked up on self's class.
		public static JniArgumentValue CallMethod (char ret, IntPtr self, string name, string sig, JniArgumentValue* args = null)
		{
			IntPtr k = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, self);
			try {
				return Call (ret, 0, self, IntPtr.Zero, MethodId (k, name, sig), args);
			} finally {
				DeleteLocalRef (k);
			}
		}

		public static IntPtr CallObject (IntPtr self, string name, string sig) => CallMethod ('L', self, name, sig).l;

		// Calls a method: mode 0 virtual, 1 nonvirtual, 2 static. The return type is the
		// signature's letter (V Z B C S I J F D, L for objects and arrays).
		public static JniArgumentValue Call (char ret, int mode, IntPtr self, IntPtr klass, IntPtr id, JniArgumentValue* args)
		{
			int slot = ret switch {
				'L' or '[' => 0, 'Z' => 1, 'B' => 2, 'C' => 3, 'S' => 4, 'I' => 5, 'J' => 6, 'F' => 7, 'D' => 8, 'V' => 9,
				_ => throw new ArgumentException ("return type " + ret),
			};
			int fn = (mode == 0 ? 36 : mode == 1 ? 66 : 116) + slot * 3;
			IntPtr e = Env, f = Fn (fn);
			var r = new JniArgumentValue ();
			if (mode == 0) {
				switch (slot) {
				case 0: r.l = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) f) (e, self, id, args); break;
				case 1: case 2: r.b = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) f) (e, self, id, args); break;
				case 3: case 4: r.s = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, short>) f) (e, self, id, args); break;
				case 5: r.i = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) f) (e, self, id, args); break;
				case 6: r.j = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) f) (e, self, id, args); break;
				case 7: r.f = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) f) (e, self, id, args); break;
				case 8: r.d = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) f) (e, self, id, args); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) f) (e, self, id, args); break;
				}
			} else if (mode == 1) {
				switch (slot) {
				case 0: r.l = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) f) (e, self, klass, id, args); break;
				case 1: case 2: r.b = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) f) (e, self, klass, id, args); break;
				case 3: case 4: r.s = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, short>) f) (e, self, klass, id, args); break;
				case 5: r.i = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) f) (e, self, klass, id, args); break;
				case 6: r.j = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) f) (e, self, klass, id, args); break;
				case 7: r.f = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) f) (e, self, klass, id, args); break;
				case 8: r.d = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) f) (e, self, klass, id, args); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) f) (e, self, klass, id, args); break;
				}
			} else {
				switch (slot) {
				case 0: r.l = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) f) (e, klass, id, args); break;
				case 1: case 2: r.b = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) f) (e, klass, id, args); break;
				case 3: case 4: r.s = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, short>) f) (e, klass, id, args); break;
				case 5: r.i = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) f) (e, klass, id, args); break;
				case 6: r.j = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) f) (e, klass, id, args); break;
				case 7: r.f = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) f) (e, klass, id, args); break;
				case 8: r.d = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) f) (e, klass, id, args); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) f) (e, klass, id, args); break;
				}
			}
			Check ();
			return r;
		}

		// Reads (set == false) or writes a field; static when self is zero.
		public static JniArgumentValue Field (char type, bool set, IntPtr self, IntPtr klass, IntPtr id, JniArgumentValue value)
		{
			int slot = type switch {
				'L' or '[' => 0, 'Z' => 1, 'B' => 2, 'C' => 3, 'S' => 4, 'I' => 5, 'J' => 6, 'F' => 7, 'D' => 8,
				_ => throw new ArgumentException ("field type " + type),
			};
			bool isStatic = self == IntPtr.Zero;
			int fn = (isStatic ? (set ? 154 : 145) : (set ? 104 : 95)) + slot;
			IntPtr e = Env, f = Fn (fn), o = isStatic ? klass : self;
			var r = new JniArgumentValue ();
			if (set) {
				switch (slot) {
				case 0: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) f) (e, o, id, value.l); break;
				case 1: case 2: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) f) (e, o, id, value.b); break;
				case 3: case 4: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, short, void>) f) (e, o, id, value.s); break;
				case 5: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) f) (e, o, id, value.i); break;
				case 6: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) f) (e, o, id, value.j); break;
				case 7: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float, void>) f) (e, o, id, value.f); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double, void>) f) (e, o, id, value.d); break;
				}
			} else {
				switch (slot) {
				case 0: r.l = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) f) (e, o, id); break;
				case 1: case 2: r.b = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) f) (e, o, id); break;
				case 3: case 4: r.s = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, short>) f) (e, o, id); break;
				case 5: r.i = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) f) (e, o, id); break;
				case 6: r.j = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) f) (e, o, id); break;
				case 7: r.f = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>) f) (e, o, id); break;
				default: r.d = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) f) (e, o, id); break;
				}
			}
			Check ();
			return r;
		}
	}
}
