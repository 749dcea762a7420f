// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Java.Interop {

	// No JVM names Java types here, so there is nothing to map; the generated registrations pass empty lists.
	public static class TypeManager {

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			return null;
		}
	}
}
