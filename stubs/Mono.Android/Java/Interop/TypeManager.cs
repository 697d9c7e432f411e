// Stand-in for Mono.Android's Java.Interop.TypeManager: the Java-package lookups that each assembly's
// __TypeRegistrations hands in, and the mapping tables that they read.
using System;
using System.Collections.Generic;

namespace Java.Interop {
	public static class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
		}

		// "java/name:Managed.Name" gives Managed.Name, nested types joined with '+' for Type.GetType.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1).Replace ('/', '+');
			return null;
		}

		// The managed type that a registered package gives for the Java class name, or null.
		public static Type GetJavaToManagedType (string className)
		{
			int slash = className.LastIndexOf ('/');
			List<Converter<string, Type>> list;
			lock (packages)
				if (slash < 0 || !packages.TryGetValue (className.Substring (0, slash), out list))
					return null;
			foreach (var lookup in list.ToArray ()) {
				var type = lookup (className);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
