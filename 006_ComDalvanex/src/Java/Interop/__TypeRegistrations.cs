/*
 * Registers one Java package prefix with TypeManager and supplies a lookup that maps a JNI class
 * name in that package to a managed Type. RegisterPackages pairs package names with converters by
 * array position. The converter builds its mapping table on first call and resolves names through
 * Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	partial class __TypeRegistrations
	{
		static string[] package_com_sponsorpay_publisher_mbe_mappings;

		public static void RegisterPackages ()
		{
			string[] packageNames = new string[] {
				"com/sponsorpay/publisher/mbe",
			};
			TypeManager.RegisterPackages (
					packageNames,
					new Converter<string, Type>[] {
						lookup_com_sponsorpay_publisher_mbe_package,
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedTypeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// A name that is not in the table yields null instead of reaching Type.GetType.
			if (managedTypeName == null)
				return null;
			return Type.GetType (managedTypeName);
		}

		static Type lookup_com_sponsorpay_publisher_mbe_package (string klass)
		{
			// Filled lazily on the first lookup. Each entry has the form javaName:managedTypeName,
			// with '$' marking the nested Java type.
			if (package_com_sponsorpay_publisher_mbe_mappings == null) {
				package_com_sponsorpay_publisher_mbe_mappings = new string[] {
					"com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus:Com.Sponsorpay.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus",
				};
			}

			return Lookup (package_com_sponsorpay_publisher_mbe_mappings, klass);
		}
	}

	partial class __TypeRegistrations
	{
		public __TypeRegistrations ()
		{
		}
	}
}
