/*
 * Registers package mappings with the type manager and resolves Java type names to managed types.
 */
using System;

namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			// Both arrays are empty, so no packages are registered.
			TypeManager.RegisterPackages (new string[]{
				}, new System.Converter<string, Type> [] {
				});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string s = TypeManager.LookupTypeMapping (mappings, javaType);
			// When no mapping is found, the method returns null and does not call Type.GetType.
			if (s == null)
				return null;
			return Type.GetType (s);
		}
	}
}
