/*
 * Registers an empty package list with TypeManager and resolves Java type names to managed types
 * through mapping lookups.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new global::System.Converter<string, global::System.Type> [0]);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java name returns null before Type.GetType is tried.
			if (managedType == null)
				return null;
			return global::System.Type.GetType (managedType);
		}
	}
}
