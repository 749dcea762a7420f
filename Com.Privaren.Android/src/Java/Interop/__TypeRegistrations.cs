/*
 * Registers empty package-to-type mappings with TypeManager; Lookup maps a Java type name through
 * TypeManager to a managed Type, or null.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{ }, new System.Converter<string, Type>[]{ });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
