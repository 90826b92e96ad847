/*
 * Exposes an ad request's read-only targeting data to mediation code. Each value is fetched from
 * the Java object through its registered getter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	[Register ("com/google/android/gms/ads/mediation/MediationAdRequest", "", "Android.Gms.Ads.Mediation.IMediationAdRequestInvoker")]
	public interface IMediationAdRequest : IJavaObject, IDisposable
	{
		/// <summary>
		/// Maps Java's getBirthday, which returns a java.util.Date, surfaced as Java.Util.Date
		/// rather than DateTime.
		/// </summary>
		Java.Util.Date Birthday {
			[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// Returned as a raw Java int, and no gender constants are declared here.
		/// </summary>
		int Gender {
			[Register ("getGender", "()I", "GetGetGenderHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, GooglePlayServicesLib")]
			get;
		}
		bool IsTesting {
			[Register ("isTesting", "()Z", "GetIsTestingHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// The Java side returns a java.util.Set, which is surfaced as ICollection&lt;string&gt;.
		/// </summary>
		ICollection<string> Keywords {
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// Unlike the other members, this is a method and not a property, matching a Java name with
		/// no get or is prefix. It returns a Java int.
		/// </summary>
		[Register ("taggedForChildDirectedTreatment", "()I", "GetTaggedForChildDirectedTreatmentHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, GooglePlayServicesLib")]
		int TaggedForChildDirectedTreatment ();
	}
}
