/*
 * Registers Java package-to-type mappings with the binding runtime, here with empty lists, and
 * offers a helper that maps a Java type name to a managed Type.
 */
using System;

using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{
				},
				new Converter<string, Type>[] {
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string fullType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (fullType == null)
				return null;
			return Type.GetType (fullType);
		}
	}
}
