/*
 * Registers no Java packages, since both arrays are empty. Lookup maps a Java type name to a
 * managed Type, or returns null when there is no mapping.
 */
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(new string[] {  }, new global::System.Converter<string, global::System.Type> [] {  });
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null) {
				return null;
			}
			return global::System.Type.GetType (managedType);
		}
	}
}
