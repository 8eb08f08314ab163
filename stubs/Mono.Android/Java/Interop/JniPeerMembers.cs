// Stand-in for the Android runtime: the member tables of a bound Java class. Members are named
// "name.signature"; ids are looked up once per class and cached.
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Interop {

	public sealed class JniType {
		readonly string name;
		IntPtr handle;

		/// <summary>
		/// Only the name is stored here, and FindClass runs on the first PeerReference read;
		/// Java.Interop's JniType (string) constructor looks the class up at once.
		/// </summary>
		internal JniType (string name) { this.name = name; }

		public string Name => name;

		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero) {
					IntPtr local = Jvm.FindClass (name);
					handle = JNIEnv.NewGlobalRef (local);
					Jvm.DeleteLocalRef (local);
				}
				return new JniObjectReference (handle);
			}
		}
	}

	public class JniPeerMembers {
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		// kind: 33 method, 113 static method, 94 field, 144 static field (JNIEnv table entries).
		internal IntPtr Id (int kind, string encodedMember, out char type)
		{
			int dot = encodedMember.IndexOf ('.');
			string name = encodedMember.Substring (0, dot), sig = encodedMember.Substring (dot + 1);
			int close = sig.LastIndexOf (')');
			type = close >= 0 ? sig [close + 1] : sig [0];
			return ids.GetOrAdd (kind + encodedMember, _ => Jvm.MemberId (kind, Class, name, sig));
		}

		/// <summary>
		/// A null self gives a zero handle here; Java.Interop's instance invokers and field
		/// accessors throw ArgumentNullException for a null self instead.
		/// </summary>
		internal static IntPtr Handle (IJavaPeerable self) => self == null ? IntPtr.Zero : self.PeerReference.Handle;

		// A bound object's calls are virtual; a caller's subclass of a bound class (its type is
		// not the ThresholdType) calls nonvirtually.
		internal bool UsesVirtualDispatch (IJavaPeerable self)
		{
			return !(self is Java.Lang.Object o) || o.GetType () == o.__ThresholdType;
		}
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers m;

		internal JniInstanceMethods (JniPeerMembers members) { m = members; }

		JniArgumentValue Call (string id, IJavaPeerable self, JniArgumentValue* args, int mode)
		{
			IntPtr mid = m.Id (33, id, out char ret), klass = m.Class;
			if (mode == 0 && !m.UsesVirtualDispatch (self)) {
				// Nonvirtual on the object's nearest bound class (its ThresholdClass), so that the
				// Java override of a base class's method there is the one called.
				mode = 1;
				klass = ((Java.Lang.Object) self).__ThresholdClass;
				if (klass != m.Class) {
					int dot = id.IndexOf ('.');
					mid = Jvm.MethodId (klass, id.Substring (0, dot), id.Substring (dot + 1));
				}
			}
			return Jvm.Call (ret, mode, JniPeerMembers.Handle (self), klass, mid, args);
		}

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Jvm.AllocObject (Runtime.BoundClassOf (declaringType, m)));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			Call ("<init>." + constructorSignature, self, parameters, 1);
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, 0);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, 0).b != 0;
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, 0).i;
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, 0).j;
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, 0).d;
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (Call (encodedMember, self, parameters, 0).l);

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => CallAbstract (encodedMember, self, parameters);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => CallAbstract (encodedMember, self, parameters).b != 0;
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => CallAbstract (encodedMember, self, parameters).i;
		public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => CallAbstract (encodedMember, self, parameters).f;

		// Abstract and interface methods are always called virtually.
		JniArgumentValue CallAbstract (string id, IJavaPeerable self, JniArgumentValue* args)
		{
			IntPtr mid = m.Id (33, id, out char ret);
			return Jvm.Call (ret, 0, JniPeerMembers.Handle (self), m.Class, mid, args);
		}

		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, 1).i;
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers m;

		internal JniStaticMethods (JniPeerMembers members) { m = members; }

		JniArgumentValue Call (string id, JniArgumentValue* args)
		{
			IntPtr mid = m.Id (113, id, out char ret);
			return Jvm.Call (ret, 2, IntPtr.Zero, m.Class, mid, args);
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
		public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters).f;
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference (Call (encodedMember, parameters).l);
	}

	public sealed class JniInstanceFields {
		readonly JniPeerMembers m;

		internal JniInstanceFields (JniPeerMembers members) { m = members; }

		JniArgumentValue Get (string id, IJavaPeerable self)
		{
			IntPtr fid = m.Id (94, id, out char type);
			return Jvm.Field (type, false, JniPeerMembers.Handle (self), m.Class, fid, default);
		}

		void Set (string id, IJavaPeerable self, JniArgumentValue value)
		{
			IntPtr fid = m.Id (94, id, out char type);
			Jvm.Field (type, true, JniPeerMembers.Handle (self), m.Class, fid, value);
		}

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (Get (encodedMember, self).l);
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Get (encodedMember, self).b != 0;
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => Get (encodedMember, self).i;
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => Get (encodedMember, self).j;
		public double GetDoubleValue (string encodedMember, IJavaPeerable self) => Get (encodedMember, self).d;

		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, new JniArgumentValue (value));
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, new JniArgumentValue (value));
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, new JniArgumentValue (value));
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, new JniArgumentValue (value));
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers m;

		internal JniStaticFields (JniPeerMembers members) { m = members; }

		JniArgumentValue Get (string id)
		{
			IntPtr fid = m.Id (144, id, out char type);
			return Jvm.Field (type, false, IntPtr.Zero, m.Class, fid, default);
		}

		void Set (string id, JniArgumentValue value)
		{
			IntPtr fid = m.Id (144, id, out char type);
			Jvm.Field (type, true, IntPtr.Zero, m.Class, fid, value);
		}

		public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (Get (encodedMember).l);
		public int GetInt32Value (string encodedMember) => Get (encodedMember).i;

		public void SetValue (string encodedMember, int value) => Set (encodedMember, new JniArgumentValue (value));
	}
}

namespace Android.Runtime {
	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
