/*
 * Adds the public constructor, which creates a new Java object for this wrapper. It passes one
 * Java object to the Java constructor that takes a mediation adapter, then binds the resulting
 * handle to this instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Dalvanex.Publisher.Interstitial.Mediation
{
    public abstract partial class SPInterstitialMediationAdapter
    {
        static IntPtr id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_;

        [Register (".ctor", "(Lcom/dalvanex/mediation/SPMediationAdapter;)V", "")]
        public SPInterstitialMediationAdapter(global::Java.Lang.Object p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object exists and is bound, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            var h = JNIEnv.ToLocalJniHandle (p0);
            // For a managed subclass, the Java class registered for GetType() is instantiated, so
            // Java-side calls reach the subclass's overrides.
            if (GetType () != typeof (SPInterstitialMediationAdapter)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalvanex/mediation/SPMediationAdapter;)V", new JValue [] {new JValue (h)}),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalvanex/mediation/SPMediationAdapter;)V",new JValue (h));
                JNIEnv.DeleteLocalRef (h);
                return;
            }
            // Otherwise the base constructor ID is looked up once, cached, and used against
            // class_ref.
            if (id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_ == IntPtr.Zero)
                id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalvanex/mediation/SPMediationAdapter;)V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_, new JValue (h)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_, new JValue (h));
            // The local reference h is deleted on both paths, after the Java constructor has used
            // it.
            JNIEnv.DeleteLocalRef (h);
        }
    }
}
