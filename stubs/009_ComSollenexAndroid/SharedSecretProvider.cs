// Stand-in for the publisher SDK's shared-secret providers, which its binding (009) names but does not hold.
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Internal.Util
{
    [Register("com/kongregate/android/internal/util/SharedSecretProvider", DoNotGenerateAcw = true)]
    public abstract partial class SharedSecretProvider : Java.Lang.Object
    {
        protected SharedSecretProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Sollenex.Android.Api.Providers
{
    [Register("com/kongregate/android/api/providers/KongregateSharedSecretProvider", DoNotGenerateAcw = true)]
    public abstract partial class KongregateSharedSecretProvider : Com.Sollenex.Android.Internal.Util.SharedSecretProvider
    {
        protected KongregateSharedSecretProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
