// Stand-in for the Android runtime's Java side: the one native method through which Java calls
// C# (registered by stubs/Mono.Android), and proxies for a caller's own C# class that implements
// bound Java interfaces.
package mono.android;

import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class Runtime {
	private Runtime () {}

	// Calls the managed peer of self: the interface method with this name and JNI signature.
	public static native Object invoke (Object self, String name, String signature, Object[] args);

	public static Object proxy (Class<?>[] interfaces) {
		if (interfaces.length == 0)
			return null;
		return Proxy.newProxyInstance (Runtime.class.getClassLoader (), interfaces, (self, method, args) -> {
			switch (method.getName ()) {
			case "equals": if (method.getParameterCount () == 1 && method.getDeclaringClass () == Object.class) return self == args [0]; break;
			case "hashCode": if (method.getParameterCount () == 0) return System.identityHashCode (self); break;
			case "toString": if (method.getParameterCount () == 0) return self.getClass ().getName () + "@" + Integer.toHexString (System.identityHashCode (self)); break;
			}
			return invoke (self, method.getName (), signature (method), args == null ? new Object [0] : args);
		});
	}

	static String signature (Method m) {
		StringBuilder s = new StringBuilder ("(");
		for (Class<?> p : m.getParameterTypes ())
			s.append (descriptor (p));
		return s.append (')').append (descriptor (m.getReturnType ())).toString ();
	}

	static String descriptor (Class<?> c) {
		if (c.isArray ()) return c.getName ().replace ('.', '/');
		if (c == void.class) return "V";
		if (c == boolean.class) return "Z";
		if (c == byte.class) return "B";
		if (c == char.class) return "C";
		if (c == short.class) return "S";
		if (c == int.class) return "I";
		if (c == long.class) return "J";
		if (c == float.class) return "F";
		if (c == double.class) return "D";
		return "L" + c.getName ().replace ('.', '/') + ";";
	}
}
