/*
 * Lets the runtime map Java class names in one Java package to managed types. RegisterPackages
 * hands the runtime the package name together with its lookup function. Each lookup searches a
 * table of "java/name:Managed.Type" entries and resolves the managed name with Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		static string[] package_com_kongregate_android_api_mappings;
		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the mapper at each index serves the package at the same
			// index.
			string[] packages = { "com/kongregate/android/api" };
			Converter<string, global::System.Type>[] mappers = { lookup_com_kongregate_android_api_package };
			TypeManager.RegisterPackages (packages, mappers);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when the Java name has no entry, and also when Type.GetType cannot
			// resolve the managed name.
			return type == null ? null : global::System.Type.GetType (type);
		}

		static global::System.Type lookup_com_kongregate_android_api_package (string klass)
		{
			// The table is built on the first lookup and reused afterwards. Java names in it use
			// '$' for nested classes.
			if (package_com_kongregate_android_api_mappings == null) {
				package_com_kongregate_android_api_mappings = new string[] {
					"com/kongregate/android/api/AnalyticsServices$Events:Com.Kongregate.Android.Api.AnalyticsServicesEvents",
					"com/kongregate/android/api/AnalyticsServices$Fields:Com.Kongregate.Android.Api.AnalyticsServicesFields",
					"com/kongregate/android/api/AnalyticsServices$IabResult:Com.Kongregate.Android.Api.AnalyticsServicesIabResult",
					"com/kongregate/android/api/MicrotransactionServices$ReceiptVerificationStatus:Com.Kongregate.Android.Api.MicrotransactionServicesReceiptVerificationStatus",
				};
			}
			return Lookup (package_com_kongregate_android_api_mappings, klass);
		}
	}
}
