/*
 * Exposes a Java mediation adapter to C# as an interface marked with System.Obsolete, so every use
 * of it raises a warning. Each member's Register attribute names the Java getter or method, its
 * JNI signature, and a handler on IMediationAdapterInvoker.
 */
namespace Google.Ads.Mediation {
	/// <summary>
	/// <para>This interface  has been obsoleted and will  be removed in forthcoming releases.</para>
	/// </summary>
	/// <java-name>
	/// com/google/ads/mediation/MediationAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationAdapter", "", "Google.Ads.Mediation.IMediationAdapterInvoker")]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public partial interface IMediationAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Bound to getAdditionalParametersType. The signature ()Ljava/lang/Class; means the Java
		/// method takes no arguments and returns a java.lang.Class, which surfaces here as
		/// Java.Lang.Class.
		/// </summary>
		global::Java.Lang.Class AdditionalParametersType {
			/// <java-name>
			/// getAdditionalParametersType
			/// </java-name>
			[global::Android.Runtime.Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler:Google.Ads.Mediation.IMediationAdapterInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// Same shape as AdditionalParametersType, but bound to getServerParametersType. Only the
		/// Java name and the handler name differ.
		/// </summary>
		global::Java.Lang.Class ServerParametersType {
			/// <java-name>
			/// getServerParametersType
			/// </java-name>
			[global::Android.Runtime.Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler:Google.Ads.Mediation.IMediationAdapterInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <java-name>
		/// destroy
		/// </java-name>
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Google.Ads.Mediation.IMediationAdapterInvoker, GooglePlayServicesLib")]
		void Destroy ();

	}

}
