// Stand-in for the Android runtime: the peer table (one managed peer per Java object), the type
// mapping through the registered __TypeRegistrations packages, and Java calling C# through one
// native dispatch method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {

	// In Java.Interop, as in Xamarin.Android, where the generated __TypeRegistrations find it.
	public static class TypeManager {
		static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)> ();

		/// <summary>
		/// Xamarin.Android's TypeManager throws ArgumentException when the two arrays differ in
		/// length. This stub does not check: a shorter lookups array throws
		/// IndexOutOfRangeException partway, after the earlier pairs are added, and a longer one
		/// has its extra lookups ignored.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		// The tables are not in ordinal order, so the search is linear. Nested managed names are
		// written with '/', which Type.GetType wants as '+'.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (var m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length).Replace ('/', '+');
			return null;
		}

		internal static Type Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			string package = slash < 0 ? "" : javaType.Substring (0, slash);
			(string Package, Converter<string, Type> Lookup) [] found;
			lock (packages)
				found = packages.Where (p => p.Package == package).ToArray ();
			foreach (var p in found) {
				var t = p.Lookup (javaType);
				if (t != null)
					return t;
			}
			// Else the class's binding in an assembly that uses this runtime, as the bound types'
			// [Register] attributes name it.
			lock (bound)
				return bound.TryGetValue (javaType, out var o) ? o : null;
		}

		static readonly Dictionary<string, Type> bound = new Dictionary<string, Type> ();

		internal static void AddBindings (Assembly a)
		{
			var runtime = typeof (TypeManager).Assembly;
			if (a != runtime && !a.GetReferencedAssemblies ().Any (r => r.Name == runtime.GetName ().Name))
				return;
			foreach (var t in a.GetTypes ()) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (!t.IsInterface && r?.DoNotGenerateAcw == true)
					lock (bound)
						bound.TryAdd (r.Name, t);
			}
		}
	}
}

namespace Android.Runtime {

	static unsafe class Runtime {
		static readonly Dictionary<int, List<Java.Lang.Object>> peers = new Dictionary<int, List<Java.Lang.Object>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static IntPtr runtimeClass;

		internal static void Started ()
		{
			IntPtr k = Jvm.FindClass ("mono/android/Runtime");
			runtimeClass = JNIEnv.NewGlobalRef (k);
			Jvm.DeleteLocalRef (k);
			IntPtr name = Marshal.StringToHGlobalAnsi ("invoke");
			IntPtr sig = Marshal.StringToHGlobalAnsi ("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;");
			var method = stackalloc IntPtr [3];
			method [0] = name;
			method [1] = sig;
			method [2] = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Dispatch;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Jvm.Fn (215)) (Jvm.Env, runtimeClass, method, 1);
			Jvm.Check ();
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Register (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Register (a);
		}

		static void Register (Assembly a)
		{
			lock (registered)
				if (!registered.Add (a))
					return;
			TypeManager.AddBindings (a);
			a.GetType ("Java.Interop.__TypeRegistrations", false)
				?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
				?.Invoke (null, null);
		}

		static readonly JniPeerMembers system = new JniPeerMembers ("java/lang/System", typeof (object));

		static int IdentityHash (IntPtr handle)
		{
			var a = stackalloc JniArgumentValue [1];
			a [0] = new JniArgumentValue (handle);
			return Jvm.Call ('I', 2, IntPtr.Zero, system.Class, system.Id (113, "identityHashCode.(Ljava/lang/Object;)I", out _), a).i;
		}

		internal static void AddPeer (Java.Lang.Object peer)
		{
			int h = IdentityHash (peer.Handle);
			lock (peers) {
				if (!peers.TryGetValue (h, out var list))
					peers [h] = list = new List<Java.Lang.Object> ();
				list.Add (peer);
			}
		}

		internal static void RemovePeer (Java.Lang.Object peer, IntPtr handle)
		{
			int h = IdentityHash (handle);
			lock (peers)
				if (peers.TryGetValue (h, out var list))
					list.RemoveAll (p => ReferenceEquals (p, peer));
		}

		internal static Java.Lang.Object PeekPeer (IntPtr handle, Type type)
		{
			int h = IdentityHash (handle);
			lock (peers)
				return !peers.TryGetValue (h, out var list) ? null : list.FirstOrDefault (p => p.Handle != IntPtr.Zero && type.IsInstanceOfType (p) && JNIEnv.IsSameObject (p.Handle, handle));
		}

		internal static string JniNameOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return "java/lang/Object";
		}

		// A caller's managed subclass gets the Java class of its nearest bound base.
		internal static IntPtr BoundClassOf (Type type, JniPeerMembers members)
		{
			string name = JniNameOf (type);
			return name == members.JniPeerType.Name ? members.JniPeerType.PeerReference.Handle : new JniType (name).PeerReference.Handle;
		}

		// The managed type for a Java object: its class (or nearest superclass) as mapped by the
		// registered packages or bound in an assembly, when that fits the wanted type; else the
		// wanted type, or for an interface the Invoker its [Register] names.
		static Type ManagedTypeFor (IntPtr handle, Type wanted)
		{
			IntPtr k = JNIEnv.GetObjectClass (handle);
			while (k != IntPtr.Zero) {
				var t = TypeManager.Lookup (JNIEnv.GetClassName (k));
				if (t != null && wanted.IsAssignableFrom (t) && !t.IsInterface && !t.IsAbstract) {
					Jvm.DeleteLocalRef (k);
					return t;
				}
				IntPtr s = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (10)) (Jvm.Env, k);
				Jvm.DeleteLocalRef (k);
				k = s;
			}
			if (wanted.IsInterface || wanted.IsAbstract) {
				var r = wanted.GetCustomAttribute<RegisterAttribute> (false);
				string invoker = r?.Connector;
				if (string.IsNullOrEmpty (invoker))
					invoker = wanted.FullName + "Invoker";
				var t = wanted.Assembly.GetType (invoker.Replace ('/', '+'), false);
				if (t != null)
					return t;
			}
			return wanted;
		}

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = PeekPeer (handle, type);
			if (peer != null) {
				JNIEnv.Release (handle, transfer);
				return peer;
			}
			var t = ManagedTypeFor (handle, type);
			var ctor = t.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException ($"No (IntPtr, JniHandleOwnership) constructor on {t} for {JNIEnv.GetClassNameFromInstance (handle)}");
			return ctor.Invoke (new object [] { handle, transfer });
		}

		// A caller's own C# class that implements bound Java interfaces gets a
		// java.lang.reflect.Proxy of those interfaces as its peer.
		internal static IntPtr NewProxy (Type type)
		{
			var names = type.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.Where (n => n != null).Distinct ().ToArray ();
			IntPtr k = Jvm.FindClass ("java/lang/Class");
			IntPtr array = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Jvm.Fn (172)) (Jvm.Env, names.Length, k, IntPtr.Zero);
			Jvm.DeleteLocalRef (k);
			for (int i = 0; i < names.Length; i++) {
				IntPtr c = Jvm.FindClass (names [i]);
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Jvm.Fn (174)) (Jvm.Env, array, i, c);
				Jvm.DeleteLocalRef (c);
			}
			var a = stackalloc JniArgumentValue [1];
			a [0] = new JniArgumentValue (array);
			IntPtr r = Jvm.Call ('L', 2, IntPtr.Zero, runtimeClass, Jvm.StaticMethodId (runtimeClass, "proxy", "([Ljava/lang/Class;)Ljava/lang/Object;"), a).l;
			Jvm.DeleteLocalRef (array);
			return r;
		}

		[UnmanagedCallersOnly]
		static IntPtr Dispatch (IntPtr env, IntPtr klass, IntPtr self, IntPtr name, IntPtr signature, IntPtr args)
		{
			try {
				return Invoke (env, self, JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (signature, JniHandleOwnership.DoNotTransfer), args);
			} catch (Exception e) {
				if (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				// Xamarin.Android hands Java a JavaProxyThrowable that wraps the managed
				// exception. Here Java gets a plain java.lang.RuntimeException that keeps only the
				// exception's type name and message.
				IntPtr k = Jvm.FindClass ("java/lang/RuntimeException");
				IntPtr m = Marshal.StringToHGlobalAnsi (e.GetType ().FullName + ": " + e.Message);
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Jvm.Fn (14)) (env, k, m);
				Marshal.FreeHGlobal (m);
				Jvm.DeleteLocalRef (k);
				return IntPtr.Zero;
			}
		}

		// Finds the interface method of self's peer whose [Register] has this name and signature,
		// and calls the handler its connector names with the arguments as that delegate takes them.
		static IntPtr Invoke (IntPtr env, IntPtr self, string name, string signature, IntPtr args)
		{
			var peer = PeekPeer (self, typeof (Java.Lang.Object))
				?? throw new InvalidOperationException ("No managed peer for " + JNIEnv.GetClassNameFromInstance (self));
			RegisterAttribute reg = null;
			Type declaring = null;
			// Xamarin.Android also routes Java calls to overridden class methods, through the
			// native methods of generated callable wrappers. This dispatch searches only the
			// methods of interfaces the peer implements.
			foreach (var i in peer.GetType ().GetInterfaces ()) {
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature == signature) {
						reg = r;
						declaring = i;
					}
				}
			}
			if (reg == null)
				throw new MissingMethodException (peer.GetType () + " implements no " + name + signature);
			string connector = reg.Connector, handlerName = connector, typeName = null;
			int colon = connector.IndexOf (':');
			if (colon >= 0) {
				handlerName = connector.Substring (0, colon);
				typeName = connector.Substring (colon + 1).Replace ('/', '+');
			}
			var handlerType = typeName == null ? declaring : Type.GetType (typeName, true);
			var getter = handlerType.GetMethod (handlerName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var handler = (Delegate) getter.Invoke (null, null);
			var ps = handler.Method.GetParameters ();
			var values = new object [ps.Length];
			values [0] = env;
			values [1] = self;
			var locals = new List<IntPtr> ();
			for (int i = 2; i < ps.Length; i++) {
				IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Jvm.Fn (173)) (env, args, i - 2);
				Type pt = ps [i].ParameterType;
				if (pt == typeof (IntPtr)) {
					values [i] = e;
					locals.Add (e);
				} else {
					values [i] = Unbox (e, pt);
					Jvm.DeleteLocalRef (e);
				}
			}
			object result;
			try {
				result = handler.DynamicInvoke (values);
			} finally {
				foreach (var l in locals)
					Jvm.DeleteLocalRef (l);
			}
			return result switch {
				null => IntPtr.Zero,
				IntPtr p => p,
				_ => Box (result),
			};
		}

		static readonly Dictionary<Type, (string Class, string Getter, string Sig)> boxes = new Dictionary<Type, (string, string, string)> {
			[typeof (bool)] = ("java/lang/Boolean", "booleanValue", "Z"),
			[typeof (sbyte)] = ("java/lang/Byte", "byteValue", "B"),
			[typeof (char)] = ("java/lang/Character", "charValue", "C"),
			[typeof (short)] = ("java/lang/Short", "shortValue", "S"),
			[typeof (int)] = ("java/lang/Integer", "intValue", "I"),
			[typeof (long)] = ("java/lang/Long", "longValue", "J"),
			[typeof (float)] = ("java/lang/Float", "floatValue", "F"),
			[typeof (double)] = ("java/lang/Double", "doubleValue", "D"),
		};

		static object Unbox (IntPtr boxed, Type type)
		{
			var b = boxes [type];
			var v = Jvm.CallMethod (b.Sig [0], boxed, b.Getter, "()" + b.Sig);
			return b.Sig [0] switch {
				'Z' => v.b != 0, 'B' => (sbyte) v.b, 'C' => (char) v.s, 'S' => v.s,
				'I' => v.i, 'J' => v.j, 'F' => v.f, _ => (object) v.d,
			};
		}

		internal static IntPtr Box (object value)
		{
			var b = boxes [value.GetType ()];
			var a = stackalloc JniArgumentValue [1];
			a [0] = value switch {
				bool z => new JniArgumentValue (z), sbyte y => new JniArgumentValue (y), char c => new JniArgumentValue (c),
				short s => new JniArgumentValue (s), int i => new JniArgumentValue (i), long j => new JniArgumentValue (j),
				float f => new JniArgumentValue (f), _ => new JniArgumentValue ((double) value),
			};
			IntPtr k = Jvm.FindClass (b.Class);
			IntPtr r = Jvm.Call ('L', 2, IntPtr.Zero, k, Jvm.StaticMethodId (k, "valueOf", "(" + b.Sig + ")L" + b.Class + ";"), a).l;
			Jvm.DeleteLocalRef (k);
			return r;
		}
	}
}
