/*
 * Registers Java-to-managed type mapping packages with the runtime TypeManager, passing empty
 * lists; Lookup resolves a Java name through given mappings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new global::System.Converter<string, Type> [0]);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}
	}
}
