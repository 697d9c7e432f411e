// Stand-in for the JVM behind Mono.Android, in process: Java classes with methods written as C#
// delegates, Java objects, JNI references (GCHandles), method IDs, and virtual dispatch that reaches
// managed overrides through their Register connectors. The vendors' classes are in ../../Vendors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	delegate object JavaMethod (JavaObject self, object[] args);

	sealed class JavaClass {
		public readonly string Name;
		public readonly JavaClass Super;
		public readonly JavaClass[] Interfaces;
		public Type ManagedType;
		public readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod> ();

		public JavaClass (string name, JavaClass super, JavaClass[] interfaces)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
		}

		public bool Is (JavaClass other)
		{
			return this == other || (Super != null && Super.Is (other)) || Interfaces.Any (i => i.Is (other));
		}

		// Statics are kept beside the instance methods under a "static " prefix.
		public JavaClass Method (string name, string signature, JavaMethod body)
		{
			Methods [name + signature] = body;
			return this;
		}
	}

	sealed class JavaObject {
		public readonly JavaClass Class;
		public object State;
		public Java.Lang.Object Peer;

		public JavaObject (JavaClass cls, object state = null)
		{
			Class = cls;
			State = state;
		}
	}

	sealed class MethodId {
		public JavaClass Class;
		public string Name, Signature;
	}

	static partial class Jvm {
		public const int InterfaceTransaction = 0x5F4E5446;
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<(Type, string), Delegate> connectors = new Dictionary<(Type, string), Delegate> ();
		static readonly Dictionary<(JavaClass, string), IntPtr> methodIds = new Dictionary<(JavaClass, string), IntPtr> ();

		static Jvm ()
		{
			Define ("java/lang/Object", null)
				.Method ("<init>", "()V", (self, a) => null)
				.Method ("toString", "()Ljava/lang/String;", (self, a) => self.Class.Name.Replace ('/', '.') + "@" + self.GetHashCode ().ToString ("x"));
			Define ("java/lang/String", "java/lang/Object");
			Define ("java/lang/Class", "java/lang/Object");
			Define ("android/os/IInterface", null);
			Define ("android/os/IBinder", null);
			// Binder.onTransact always gives false here, while Android's also answers some system
			// transactions, the interface one among them.
			Define ("android/os/Binder", "java/lang/Object", "android/os/IBinder")
				.Method ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", (self, a) => false);
			// A Parcel here holds only a queue of strings that onTransact replies fill. Android's
			// Parcel reads and writes typed data, and its obtain reuses a pool.
			Define ("android/os/Parcel", "java/lang/Object")
				.Method ("static obtain", "()Landroid/os/Parcel;", (self, a) => new JavaObject (classes ["android/os/Parcel"], new Queue<string> ()));
			Define ("android/os/Bundle", "java/lang/Object");
			// Context is abstract in Android. Here it can be instantiated, and its constructor
			// gives it the string dictionary that the Internal switches write into.
			Define ("android/content/Context", "java/lang/Object")
				.Method ("<init>", "()V", (self, a) => self.State = new Dictionary<string, string> ());
			DefineBaidu ();
			DefineAlipay ();
		}

		static partial void DefineBaidu ();
		static partial void DefineAlipay ();

		internal static JavaClass Define (string name, string super, params string[] interfaces)
		{
			lock (classes)
				return classes [name] = new JavaClass (name, super == null ? null : classes [super], interfaces.Select (FindClass).ToArray ());
		}

		// An aidl interface and its abstract $Stub: asInterface gives the binder itself when it
		// implements the interface, asBinder gives this, onTransact answers the descriptor transaction.
		internal static JavaClass DefineStub (string iface)
		{
			Define (iface, null, "android/os/IInterface");
			// asInterface gives null for a binder that does not implement the interface. The stub
			// that aidl generates instead wraps such a binder in a Proxy that calls it through
			// transactions.
			return Define (iface + "$Stub", "android/os/Binder", iface)
				.Method ("static asInterface", "(Landroid/os/IBinder;)L" + iface + ";", (self, a) => a [0] is JavaObject o && o.Class.Is (classes [iface]) ? o : null)
				.Method ("asBinder", "()Landroid/os/IBinder;", (self, a) => self)
				.Method ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", (self, a) => {
					if ((int) a [0] != InterfaceTransaction)
						return Run (self, classes ["android/os/Binder"], "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", a);
					((Queue<string>) ((JavaObject) a [2]).State).Enqueue (iface.Replace ('/', '.'));
					return true;
				});
		}

		public static JavaClass FindClass (string name)
		{
			lock (classes) {
				if (classes.TryGetValue (name, out var cls))
					return cls;
				var type = Registered (name, r => !r.DoNotGenerateAcw);
				if (type == null)
					throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);
				return ClassFor (type);
			}
		}

		// The Java class of a managed type: the bound class that its Register attribute names, or a
		// callable wrapper made for it that extends the nearest registered base and implements its
		// registered interfaces.
		public static JavaClass ClassFor (Type type)
		{
			var name = type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName.Replace ('.', '/').Replace ('+', '$');
			lock (classes) {
				if (classes.TryGetValue (name, out var cls))
					return cls;
				var super = type.BaseType;
				while (super.GetCustomAttribute<RegisterAttribute> (false) == null)
					super = super.BaseType;
				var interfaces = type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null);
				cls = Define (name, ClassFor (super).Name, interfaces.ToArray ());
				cls.ManagedType = type;
				return cls;
			}
		}

		// A type of an assembly built against this one whose Register attribute names the Java class.
		public static Type Registered (string name, Func<RegisterAttribute, bool> which)
		{
			var self = typeof (Jvm).Assembly;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (assembly != self && !assembly.GetReferencedAssemblies ().Any (n => n.Name == self.GetName ().Name))
					continue;
				foreach (var type in assembly.GetTypes ()) {
					var r = type.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && which (r))
						return type;
				}
			}
			return null;
		}

		public static JavaClass ClassOf (object o)
		{
			return o is string ? classes ["java/lang/String"] : o is JavaClass ? classes ["java/lang/Class"] : ((JavaObject) o).Class;
		}

		public static IntPtr NewRef (object o)
		{
			return o == null ? IntPtr.Zero : GCHandle.ToIntPtr (GCHandle.Alloc (o));
		}

		public static object Deref (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : GCHandle.FromIntPtr (handle).Target;
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				GCHandle.FromIntPtr (handle).Free ();
		}

		// One ID a method, kept while the process runs, as a JVM's method IDs are.
		public static IntPtr MethodId (JavaClass cls, string name, string signature)
		{
			lock (methodIds) {
				if (!methodIds.TryGetValue ((cls, name + signature), out var id))
					methodIds [(cls, name + signature)] = id = NewRef (new MethodId { Class = cls, Name = name, Signature = signature });
				return id;
			}
		}

		static List<char> Kinds (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; i < signature.Length; i++) {
				char c = signature [i];
				if (c == ')')
					continue;
				while (signature [i] == '[') {
					i++;
					c = 'L';
				}
				if (signature [i] == 'L') {
					i = signature.IndexOf (';', i);
					c = 'L';
				}
				kinds.Add (c);
			}
			return kinds; // the parameters, then the return type
		}

		static object FromJValue (char kind, JValue v, bool java)
		{
			switch (kind) {
			case 'Z': return v.value != 0;
			case 'J': return v.value;
			case 'L': return java ? Deref ((IntPtr) v.value) : (object) (IntPtr) v.value;
			// Every primitive other than boolean and long comes out as an int, while JNI keeps
			// byte, char, short, float and double apart.
			default: return (int) v.value;
			}
		}

		// A JNI call: self is zero for a static method; cls is set for a nonvirtual one. The result is a
		// JNI value: a new local reference for an object.
		public static object Invoke (IntPtr self, JavaClass cls, IntPtr methodId, JValue[] args)
		{
			var id = (MethodId) Deref (methodId);
			var kinds = Kinds (id.Signature);
			var target = (JavaObject) Deref (self);
			if (cls == null && target != null && target.Class.ManagedType != null) {
				var connector = Connector (target.Class.ManagedType, id.Name, id.Signature);
				if (connector != null) {
					var jni = new object [] { JNIEnv.Handle, self }.Concat (args.Select ((a, i) => FromJValue (kinds [i], a, false)));
					return connector.Method.Invoke (connector.Target, BindingFlags.DoNotWrapExceptions, null, jni.ToArray (), null);
				}
			}
			var result = Run (target, cls ?? (target == null ? id.Class : target.Class), (target == null ? "static " : "") + id.Name, id.Signature,
					args.Select ((a, i) => FromJValue (kinds [i], a, true)).ToArray ());
			return kinds [kinds.Count - 1] == 'L' ? NewRef (result) : result;
		}

		static object Run (JavaObject self, JavaClass cls, string name, string signature, object[] args)
		{
			for (var c = cls; c != null; c = c.Super)
				if (c.Methods.TryGetValue (name + signature, out var body))
					return body (self, args);
			// A missing method throws a managed MissingMethodException here, not a Java
			// NoSuchMethodError as in a JVM.
			throw new MissingMethodException ("java.lang.NoSuchMethodError: " + cls.Name + "." + name + signature);
		}

		// A call made by Java code of the stand-in: virtual (cls null) or nonvirtual, with Java values.
		public static object Call (JavaObject self, JavaClass cls, string name, string signature, params object[] args)
		{
			var kinds = Kinds (signature);
			var refs = new List<IntPtr> { NewRef (self) };
			var values = new JValue [args.Length];
			for (int i = 0; i < args.Length; i++) {
				if (kinds [i] == 'L') {
					refs.Add (NewRef (args [i]));
					values [i] = new JValue (refs [refs.Count - 1]);
				} else
					values [i] = args [i] is bool b ? new JValue (b) : new JValue (Convert.ToInt64 (args [i]));
			}
			var result = Invoke (refs [0], cls, MethodId (self.Class, name, signature), values);
			refs.ForEach (DeleteRef);
			if (kinds [kinds.Count - 1] != 'L')
				return result;
			var o = Deref ((IntPtr) result);
			DeleteRef ((IntPtr) result);
			return o;
		}

		// The connector of the Java method that the managed type overrides or implements, or null when
		// the Java implementation is to run.
		static Delegate Connector (Type type, string name, string signature)
		{
			lock (connectors) {
				if (connectors.TryGetValue ((type, name + signature), out var cached))
					return cached;
				return connectors [(type, name + signature)] = FindConnector (type, name, signature);
			}
		}

		static Delegate FindConnector (Type type, string name, string signature)
		{
			const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			Func<MemberInfo, RegisterAttribute> registered = m => {
				var r = m.GetCustomAttribute<RegisterAttribute> (false);
				return r != null && r.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector) ? r : null;
			};
			for (var t = type; t != null; t = t.BaseType) {
				foreach (var m in t.GetMethods (Instance | BindingFlags.DeclaredOnly).Where (m => registered (m) != null)) {
					var impl = type.GetMethods (Instance).First (x => x.GetBaseDefinition ().HasSameMetadataDefinitionAs (m.GetBaseDefinition ()));
					return IsBound (impl.DeclaringType) ? null : Handler (t, registered (m).Connector);
				}
			}
			foreach (var i in type.GetInterfaces ()) {
				var map = type.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++)
					if (registered (map.InterfaceMethods [k]) != null)
						return IsBound (map.TargetMethods [k].DeclaringType) ? null : Handler (i, registered (map.InterfaceMethods [k]).Connector);
			}
			return null;
		}

		static bool IsBound (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;
		}

		static Delegate Handler (Type declaring, string connector)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length == 2 ? Type.GetType (parts [1], true) : declaring;
			return (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
		}
	}
}
