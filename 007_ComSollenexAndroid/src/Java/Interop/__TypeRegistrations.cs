/*
 * Registers one Java package with the runtime type manager and maps Java class names in it to
 * managed types, using a table of colon-separated name pairs built on first use.
 */
using System;

using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

static string[] package_com_sollenex_android_api_mappings;

public static void RegisterPackages ()
{
	string[] packageNames_com_sollenex_android_api = new string [] {
		"com/sollenex/android/api",
	};
	// The type manager calls this converter later, when it needs a managed type; registering
	// builds no table.
	TypeManager.RegisterPackages (packageNames_com_sollenex_android_api, new Converter<string, Type>[] {lookup_com_sollenex_android_api_package});
}

static Type Lookup (string[] mappings, string javaType)
{
	string t = TypeManager.LookupTypeMapping (mappings, javaType);
	// A Java class missing from the table yields null rather than an exception.
	if (t == null)
		return null;
	return Type.GetType (t);
}

static Type lookup_com_sollenex_android_api_package (string klass)
{
	// The table is built on the first lookup and reused from the static field afterwards.
	if (package_com_sollenex_android_api_mappings == null) {
		string[] mappings = new string [] {
			"com/sollenex/android/api/AnalyticsServices$Events:Com.Sollenex.Android.Api.AnalyticsServicesEvents",
			"com/sollenex/android/api/AnalyticsServices$Fields:Com.Sollenex.Android.Api.AnalyticsServicesFields",
			"com/sollenex/android/api/AnalyticsServices$IabResult:Com.Sollenex.Android.Api.AnalyticsServicesIabResult",
			"com/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus:Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus",
		};
		package_com_sollenex_android_api_mappings = mappings;
	}
	return Lookup (package_com_sollenex_android_api_mappings, klass);
}

	}
}
