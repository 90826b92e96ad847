using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Dalvanex.Publisher.Interstitial.Mediation
{
    internal partial class SPInterstitialMediationAdapterInvoker
    {
    }
}
