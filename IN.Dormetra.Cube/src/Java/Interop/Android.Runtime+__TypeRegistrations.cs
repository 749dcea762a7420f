/*
 * RegisterPackages passes TypeManager empty package and converter arrays, so it adds no mappings;
 * Lookup resolves a Java type name through the mappings it is given.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{ },
					new Converter<string, Type> [] {
					}
			);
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
