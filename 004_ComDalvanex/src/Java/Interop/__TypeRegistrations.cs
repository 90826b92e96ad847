/*
 * Registers one Java package prefix with the Android runtime's TypeManager, so Java class names
 * under it resolve to managed types through a lookup table built on first use.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new []{ "com/sponsorpay/publisher/mbe" },
					new Converter<string, Type>[]{ lookup_com_sponsorpay_publisher_mbe_package }
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java class gives null here, so the lookup returns null rather than
			// calling Type.GetType.
			if (t != null)
				return Type.GetType (t);
			return null;
		}

		static string[] package_com_sponsorpay_publisher_mbe_mappings;

		static Type lookup_com_sponsorpay_publisher_mbe_package (string klass)
		{
			// The table is built on the first lookup and kept in a static field for later calls.
			if (package_com_sponsorpay_publisher_mbe_mappings == null)
				package_com_sponsorpay_publisher_mbe_mappings = new string[]{
					"com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus:Com.Sponsorpay.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus"
				};
			return Lookup (package_com_sponsorpay_publisher_mbe_mappings, klass);
		}
	}
}
