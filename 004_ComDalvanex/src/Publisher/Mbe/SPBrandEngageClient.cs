/*
 * Wraps a Java class so C# code can call its engagement, offer and notification methods, and lets
 * a C# subclass override those methods so that calls made from Java reach the override. Each
 * outgoing call looks up a JNI method ID once and caches it in a static field. It then either
 * calls the wrapped Java object virtually or, for a subclass, calls the Java implementation
 * nonvirtually. Each incoming call goes through a lazily built delegate that turns raw JNI handles
 * back into managed objects before calling the virtual C# method. The class reference, the field
 * ID and the method IDs are static and shared by every instance, while strings and maps become
 * local references that the calling method deletes once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']"
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/SPBrandEngageClient", DoNotGenerateAcw=true)]
	public class SPBrandEngageClient : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='SP_ENGAGEMENT_STATUS']"
		[Register ("SP_ENGAGEMENT_STATUS")]
		public const string SpEngagementStatus = (string) "ENGAGEMENT_STATUS";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='SP_REQUEST_STATUS_PARAMETER_ABORTED_VALUE']"
		[Register ("SP_REQUEST_STATUS_PARAMETER_ABORTED_VALUE")]
		public const string SpRequestStatusParameterAbortedValue = (string) "CLOSE_ABORTED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='SP_REQUEST_STATUS_PARAMETER_ERROR']"
		[Register ("SP_REQUEST_STATUS_PARAMETER_ERROR")]
		public const string SpRequestStatusParameterError = (string) "ERROR";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='SP_REQUEST_STATUS_PARAMETER_FINISHED_VALUE']"
		[Register ("SP_REQUEST_STATUS_PARAMETER_FINISHED_VALUE")]
		public const string SpRequestStatusParameterFinishedValue = (string) "CLOSE_FINISHED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='TIMEOUT']"
		[Register ("TIMEOUT")]
		public const int Timeout = (int) 10000;
		/// <summary>
		/// Cached JNI ID of the Java static field behind Instance; it is zero until the first get
		/// or set, and both accessors share it.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient Instance {
			// Reads the Java static field on every access and caches nothing on the C# side, so a
			// value that Java code stores is seen at once.
			get {
				// The field ID is looked up only on first use; after that both accessors reuse it.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClient;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// TransferLocalRef hands the local reference returned by GetStaticObjectField over
				// to the wrapper, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClient;");
				// The setter makes a fresh local reference for the value, writes it into the Java
				// static field and then deletes the local reference; the static field holds its
				// own reference, so the deletion does not clear the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, INSTANCE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Resolves the Java class through FindClass, which fills java_class_handle on first use
		/// and reuses it afterwards; every method ID lookup in this class goes through here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/SPBrandEngageClient", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the dispatch branches which Java class and which
		/// C# type this wrapper binds; a call takes the virtual path only when the runtime type
		/// equals ThresholdType exactly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Returns typeof(SPBrandEngageClient) rather than GetType(), so a subclass still reports
		/// the bound type and fails the equality test in each method.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageClient); }
		}
		/// <summary>
		/// Storage for the class handle, passed by reference to FindClass so that the lookup is
		/// cached across calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether the wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected SPBrandEngageClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Each Java method gets a cached delegate (cb_) for calls coming from Java and a cached
		/// method ID (id_) for calls going to Java; this pair serves canRequestOffers.
		/// </summary>
		static Delegate cb_canRequestOffers;
		/// <summary>
		/// Zero until the first call from C#; JNI method IDs stay fixed for a loaded class, so a
		/// repeated lookup would store the same value.
		/// </summary>
		static IntPtr id_canRequestOffers;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of CanRequestOffers, this builds the
		/// Java-to-C# delegate on first request and returns the same instance afterwards; the
		/// static field keeps that delegate reachable.
		/// </summary>
		static Delegate GetCanRequestOffersHandler ()
		{
			if (cb_canRequestOffers == null)
				cb_canRequestOffers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanRequestOffers);
			return cb_canRequestOffers;
		}

		/// <summary>
		/// Entry point when Java calls canRequestOffers on an object backed by a C# subclass: it
		/// finds the managed wrapper for the Java handle and calls the virtual method, so the
		/// override runs.
		/// </summary>
		static bool n_CanRequestOffers (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this, and the
			// wrapper must not release it.
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanRequestOffers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='canRequestOffers' and count(parameter)=0]"
		[Register ("canRequestOffers", "()Z", "GetCanRequestOffersHandler")]
		public virtual bool CanRequestOffers ()
		{
			// The ID is resolved against the bound class rather than a subclass, so one cached
			// value serves every instance.
			if (id_canRequestOffers == IntPtr.Zero)
				id_canRequestOffers = JNIEnv.GetMethodID (class_ref, "canRequestOffers", "()Z");
			// An exact type match means no C# override can exist, so a normal virtual JNI call is
			// used. For a subclass, a virtual call would reach the Java override that forwards to
			// n_CanRequestOffers and back into the C# override, which loops if that override calls
			// base; the nonvirtual call runs the bound Java implementation instead. On this branch
			// the method ID is looked up on every call, not cached.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_canRequestOffers);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canRequestOffers", "()Z"));
		}

		/// <summary>
		/// Delegate and method ID for canStartEngagement, which follows the same pattern as
		/// canRequestOffers.
		/// </summary>
		static Delegate cb_canStartEngagement;
		static IntPtr id_canStartEngagement;
#pragma warning disable 0169
		static Delegate GetCanStartEngagementHandler ()
		{
			if (cb_canStartEngagement == null)
				cb_canStartEngagement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanStartEngagement);
			return cb_canStartEngagement;
		}

		/// <summary>
		/// Turns a Java call into a call on the C# CanStartEngagement, so an override in a subclass
		/// also answers Java callers.
		/// </summary>
		static bool n_CanStartEngagement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanStartEngagement ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='canStartEngagement' and count(parameter)=0]"
		[Register ("canStartEngagement", "()Z", "GetCanStartEngagementHandler")]
		public virtual bool CanStartEngagement ()
		{
			// Uses the same lazy lookup and dispatch as CanRequestOffers; the bool comes straight
			// from the Java method's Z return.
			if (id_canStartEngagement == IntPtr.Zero)
				id_canStartEngagement = JNIEnv.GetMethodID (class_ref, "canStartEngagement", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_canStartEngagement);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canStartEngagement", "()Z"));
		}

		/// <summary>
		/// Delegate and method ID for the void closeEngagement method; the delegate type is Action
		/// because nothing is returned to Java.
		/// </summary>
		static Delegate cb_closeEngagement;
		static IntPtr id_closeEngagement;
#pragma warning disable 0169
		static Delegate GetCloseEngagementHandler ()
		{
			if (cb_closeEngagement == null)
				cb_closeEngagement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseEngagement);
			return cb_closeEngagement;
		}

		/// <summary>
		/// Forwards a Java closeEngagement call to the managed method or its override; no value
		/// goes back across JNI.
		/// </summary>
		static void n_CloseEngagement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseEngagement ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='closeEngagement' and count(parameter)=0]"
		[Register ("closeEngagement", "()V", "GetCloseEngagementHandler")]
		public virtual void CloseEngagement ()
		{
			// Void methods use CallVoidMethod and its nonvirtual twin; apart from that, the
			// dispatch rule matches the boolean methods.
			if (id_closeEngagement == IntPtr.Zero)
				id_closeEngagement = JNIEnv.GetMethodID (class_ref, "closeEngagement", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_closeEngagement);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeEngagement", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for onPause, another void method with no arguments.
		/// </summary>
		static Delegate cb_onPause;
		static IntPtr id_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Lets a Java call to onPause reach a C# override of OnPause.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual void OnPause ()
		{
			// Resolves onPause with signature ()V; this signature must match the Java method
			// exactly, or GetMethodID fails.
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for playThroughMediation, a no-argument method that returns a
		/// Java boolean.
		/// </summary>
		static Delegate cb_playThroughMediation;
		static IntPtr id_playThroughMediation;
#pragma warning disable 0169
		static Delegate GetPlayThroughMediationHandler ()
		{
			if (cb_playThroughMediation == null)
				cb_playThroughMediation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PlayThroughMediation);
			return cb_playThroughMediation;
		}

		/// <summary>
		/// Sends the override's result back to Java as the method's boolean.
		/// </summary>
		static bool n_PlayThroughMediation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayThroughMediation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='playThroughMediation' and count(parameter)=0]"
		[Register ("playThroughMediation", "()Z", "GetPlayThroughMediationHandler")]
		public virtual bool PlayThroughMediation ()
		{
			// Uses the same cached ID and threshold dispatch as the other boolean methods.
			if (id_playThroughMediation == IntPtr.Zero)
				id_playThroughMediation = JNIEnv.GetMethodID (class_ref, "playThroughMediation", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_playThroughMediation);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playThroughMediation", "()Z"));
		}

		/// <summary>
		/// The field names carry the JNI signature of requestOffers, so each method or overload
		/// gets its own cache slots.
		/// </summary>
		static Delegate cb_requestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_;
		static IntPtr id_requestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetRequestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_Handler ()
		{
			if (cb_requestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_ == null)
				cb_requestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_);
			return cb_requestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_;
		}

		/// <summary>
		/// Receives the object handle and two argument handles from Java, wraps each one, calls the
		/// managed RequestOffers and returns its bool to Java.
		/// </summary>
		static bool n_RequestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are wrapped with DoNotTransfer because their references belong to the Java
			// caller's JNI frame.
			global::Com.Dalvanex.Credentials.SPCredentials p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Credentials.SPCredentials> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestOffers (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='requestOffers' and count(parameter)=2 and parameter[1][@type='com.sponsorpay.credentials.SPCredentials'] and parameter[2][@type='android.app.Activity']]"
		[Register ("requestOffers", "(Lcom/sponsorpay/credentials/SPCredentials;Landroid/app/Activity;)Z", "GetRequestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_Handler")]
		public virtual bool RequestOffers (global::Com.Dalvanex.Credentials.SPCredentials p0, global::Android.App.Activity p1)
		{
			// The method ID is keyed on the full signature: a credentials object and an Activity,
			// returning boolean.
			if (id_requestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_ == IntPtr.Zero)
				id_requestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "requestOffers", "(Lcom/sponsorpay/credentials/SPCredentials;Landroid/app/Activity;)Z");
			// Both arguments are already Java-backed objects, so JValue passes their existing
			// handles and no local references are created or deleted here.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_requestOffers_Lcom_sponsorpay_credentials_SPCredentials_Landroid_app_Activity_, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestOffers", "(Lcom/sponsorpay/credentials/SPCredentials;Landroid/app/Activity;)Z"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate and method ID for setCurrencyName, which takes a Java String.
		/// </summary>
		static Delegate cb_setCurrencyName_Ljava_lang_String_;
		static IntPtr id_setCurrencyName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrencyName_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyName_Ljava_lang_String_ == null)
				cb_setCurrencyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCurrencyName_Ljava_lang_String_);
			return cb_setCurrencyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string before the override sees it.
		/// </summary>
		static bool n_SetCurrencyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the Java string without releasing the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetCurrencyName (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setCurrencyName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrencyName", "(Ljava/lang/String;)Z", "GetSetCurrencyName_Ljava_lang_String_Handler")]
		public virtual bool SetCurrencyName (string p0)
		{
			if (id_setCurrencyName_Ljava_lang_String_ == IntPtr.Zero)
				id_setCurrencyName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyName", "(Ljava/lang/String;)Z");
			// A managed string has no Java handle, so NewString makes a local Java string for the
			// duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			// The result is held in __ret instead of being returned from the branch, so that the
			// local string can be released after either path.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_setCurrencyName_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyName", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// Releases the temporary Java string made above; Java code that kept the string holds
			// its own reference, so only the local one is dropped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate and method ID for setCustomParameters, which takes a java.util.Map of string
		/// keys and values.
		/// </summary>
		static Delegate cb_setCustomParameters_Ljava_util_Map_;
		static IntPtr id_setCustomParameters_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetCustomParameters_Ljava_util_Map_Handler ()
		{
			if (cb_setCustomParameters_Ljava_util_Map_ == null)
				cb_setCustomParameters_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCustomParameters_Ljava_util_Map_);
			return cb_setCustomParameters_Ljava_util_Map_;
		}

		/// <summary>
		/// Presents the incoming Java map to the override as an IDictionary&lt;string, string&gt;.
		/// </summary>
		static bool n_SetCustomParameters_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java map without taking over the caller's reference.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetCustomParameters (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setCustomParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setCustomParameters", "(Ljava/util/Map;)Z", "GetSetCustomParameters_Ljava_util_Map_Handler")]
		public virtual bool SetCustomParameters (System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setCustomParameters_Ljava_util_Map_ == IntPtr.Zero)
				id_setCustomParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setCustomParameters", "(Ljava/util/Map;)Z");
			// ToLocalJniHandle turns the managed dictionary into a Java map handle held as a local
			// reference, which this method owns and must delete.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_setCustomParameters_Ljava_util_Map_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomParameters", "(Ljava/util/Map;)Z"), new JValue (native_p0));
			// Releases that local map reference after the call, whichever dispatch branch ran.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate and method ID for setShowRewardsNotification, which takes a Java boolean and
		/// returns nothing.
		/// </summary>
		static Delegate cb_setShowRewardsNotification_Z;
		static IntPtr id_setShowRewardsNotification_Z;
#pragma warning disable 0169
		static Delegate GetSetShowRewardsNotification_ZHandler ()
		{
			if (cb_setShowRewardsNotification_Z == null)
				cb_setShowRewardsNotification_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowRewardsNotification_Z);
			return cb_setShowRewardsNotification_Z;
		}

		/// <summary>
		/// JNI booleans arrive already marshalled as bool, so only the this-handle needs wrapping.
		/// </summary>
		static void n_SetShowRewardsNotification_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowRewardsNotification (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setShowRewardsNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShowRewardsNotification", "(Z)V", "GetSetShowRewardsNotification_ZHandler")]
		public virtual void SetShowRewardsNotification (bool p0)
		{
			if (id_setShowRewardsNotification_Z == IntPtr.Zero)
				id_setShowRewardsNotification_Z = JNIEnv.GetMethodID (class_ref, "setShowRewardsNotification", "(Z)V");
			// A bool needs no reference handling, so JValue carries it directly by value.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setShowRewardsNotification_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowRewardsNotification", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate and method ID for setStatusListener, which takes the listener interface type.
		/// </summary>
		static Delegate cb_setStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_;
		static IntPtr id_setStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_;
#pragma warning disable 0169
		static Delegate GetSetStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_Handler ()
		{
			if (cb_setStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_ == null)
				cb_setStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_);
			return cb_setStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_;
		}

		/// <summary>
		/// Wraps the listener handle from Java as ISPBrandEngageClientStatusListener before calling
		/// the managed SetStatusListener.
		/// </summary>
		static bool n_SetStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetStatusListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setStatusListener' and count(parameter)=1 and parameter[1][@type='com.sponsorpay.publisher.mbe.SPBrandEngageClientStatusListener']]"
		[Register ("setStatusListener", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener;)Z", "GetSetStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_Handler")]
		public virtual bool SetStatusListener (global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener p0)
		{
			// The listener goes through JValue by its existing Java handle; no local reference is
			// made, so none is deleted.
			if (id_setStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_ == IntPtr.Zero)
				id_setStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_ = JNIEnv.GetMethodID (class_ref, "setStatusListener", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener;)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_setStatusListener_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatusListener", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener;)Z"), new JValue (p0));
		}

		/// <summary>
		/// Delegate and method ID for shouldShowRewardsNotification, a no-argument boolean method.
		/// </summary>
		static Delegate cb_shouldShowRewardsNotification;
		static IntPtr id_shouldShowRewardsNotification;
#pragma warning disable 0169
		static Delegate GetShouldShowRewardsNotificationHandler ()
		{
			if (cb_shouldShowRewardsNotification == null)
				cb_shouldShowRewardsNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowRewardsNotification);
			return cb_shouldShowRewardsNotification;
		}

		/// <summary>
		/// Lets a C# override answer shouldShowRewardsNotification for Java callers.
		/// </summary>
		static bool n_ShouldShowRewardsNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowRewardsNotification ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='shouldShowRewardsNotification' and count(parameter)=0]"
		[Register ("shouldShowRewardsNotification", "()Z", "GetShouldShowRewardsNotificationHandler")]
		public virtual bool ShouldShowRewardsNotification ()
		{
			if (id_shouldShowRewardsNotification == IntPtr.Zero)
				id_shouldShowRewardsNotification = JNIEnv.GetMethodID (class_ref, "shouldShowRewardsNotification", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shouldShowRewardsNotification);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldShowRewardsNotification", "()Z"));
		}

		/// <summary>
		/// Cache slots for the one-argument startEngagement(Activity); the two-argument overload
		/// below has separate slots because its JNI signature differs.
		/// </summary>
		static Delegate cb_startEngagement_Landroid_app_Activity_;
		static IntPtr id_startEngagement_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetStartEngagement_Landroid_app_Activity_Handler ()
		{
			if (cb_startEngagement_Landroid_app_Activity_ == null)
				cb_startEngagement_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_StartEngagement_Landroid_app_Activity_);
			return cb_startEngagement_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the Activity handle and calls the one-argument managed overload.
		/// </summary>
		static bool n_StartEngagement_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartEngagement (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='startEngagement' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("startEngagement", "(Landroid/app/Activity;)Z", "GetStartEngagement_Landroid_app_Activity_Handler")]
		public virtual bool StartEngagement (global::Android.App.Activity p0)
		{
			// Looks up startEngagement by its full signature, which is what separates it from the
			// (Activity, boolean) overload.
			if (id_startEngagement_Landroid_app_Activity_ == IntPtr.Zero)
				id_startEngagement_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startEngagement", "(Landroid/app/Activity;)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_startEngagement_Landroid_app_Activity_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startEngagement", "(Landroid/app/Activity;)Z"), new JValue (p0));
		}

		/// <summary>
		/// Cache slots for startEngagement(Activity, boolean); the trailing Z in the names matches
		/// the extra boolean.
		/// </summary>
		static Delegate cb_startEngagement_Landroid_app_Activity_Z;
		static IntPtr id_startEngagement_Landroid_app_Activity_Z;
#pragma warning disable 0169
		static Delegate GetStartEngagement_Landroid_app_Activity_ZHandler ()
		{
			if (cb_startEngagement_Landroid_app_Activity_Z == null)
				cb_startEngagement_Landroid_app_Activity_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_StartEngagement_Landroid_app_Activity_Z);
			return cb_startEngagement_Landroid_app_Activity_Z;
		}

		/// <summary>
		/// The boolean argument arrives already marshalled, so only the this-handle and the
		/// Activity handle need wrapping.
		/// </summary>
		static bool n_StartEngagement_Landroid_app_Activity_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartEngagement (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='startEngagement' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='boolean']]"
		[Register ("startEngagement", "(Landroid/app/Activity;Z)Z", "GetStartEngagement_Landroid_app_Activity_ZHandler")]
		public virtual bool StartEngagement (global::Android.App.Activity p0, bool p1)
		{
			// Resolves the two-argument overload separately, since reusing the one-argument ID
			// here would call the wrong Java method.
			if (id_startEngagement_Landroid_app_Activity_Z == IntPtr.Zero)
				id_startEngagement_Landroid_app_Activity_Z = JNIEnv.GetMethodID (class_ref, "startEngagement", "(Landroid/app/Activity;Z)Z");
			// The Activity goes by handle and the flag by value; neither creates a local
			// reference, so nothing is deleted afterwards.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_startEngagement_Landroid_app_Activity_Z, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startEngagement", "(Landroid/app/Activity;Z)Z"), new JValue (p0), new JValue (p1));
		}

	}
}
