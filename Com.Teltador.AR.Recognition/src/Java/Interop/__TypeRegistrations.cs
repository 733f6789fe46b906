/*
 * Registers a resolver with the Android runtime's type manager for one Java package, so Java class
 * names there can be matched to managed types. On each lookup the resolver builds its mapping
 * table if needed, finds the managed type name for the Java class and loads that type by name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		static string[] package_com_teltador_ar_recognition_data_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/teltador/ar/recognition/data"},
					new Converter<string, Type>[]{new Converter<string, Type> (lookup_com_teltador_ar_recognition_data_package)}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A class with no entry in the table resolves to null, not an exception, so the
			// runtime can go on to other resolvers.
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		static Type lookup_com_teltador_ar_recognition_data_package (string klass)
		{
			// The table is built on the first lookup and reused afterwards. Each entry holds a
			// Java name and a managed type name, separated by a colon.
			if (package_com_teltador_ar_recognition_data_mappings == null) {
				package_com_teltador_ar_recognition_data_mappings = new string[]{
					"com/teltador/ar/recognition/data/IMarkerProgressListener$Ref:Com.Teltador.AR.Recognition.Data.MarkerProgressListenerRef",
				};
			}
			return Lookup (package_com_teltador_ar_recognition_data_mappings, klass);
		}
	}
}
