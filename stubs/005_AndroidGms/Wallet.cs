// Stand-in for the Google Wallet and address types that the binding (005) names but does not hold
// (Android.Gms.Wallet, .Wallet.Fragment, .Identity.Intents).
using System;
using Android.Runtime;

namespace Android.Gms.Wallet
{
    [Register("com/google/android/gms/wallet/Address", DoNotGenerateAcw = true)]
    public sealed partial class Address : Java.Lang.Object
    {
        /// <summary>
        /// Each class in this file only wraps a handle, while the Play services classes have
        /// getters and builders, such as Cart.newBuilder.
        /// </summary>
        internal Address(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/wallet/Cart", DoNotGenerateAcw = true)]
    public sealed partial class Cart : Java.Lang.Object
    {
        internal Cart(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/wallet/MaskedWalletRequest", DoNotGenerateAcw = true)]
    public sealed partial class MaskedWalletRequest : Java.Lang.Object
    {
        internal MaskedWalletRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/wallet/MaskedWallet", DoNotGenerateAcw = true)]
    public sealed partial class MaskedWallet : Java.Lang.Object
    {
        internal MaskedWallet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/wallet/InstrumentInfo", DoNotGenerateAcw = true)]
    public sealed partial class InstrumentInfo : Java.Lang.Object
    {
        internal InstrumentInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Wallet.Fragment
{
    [Register("com/google/android/gms/wallet/fragment/WalletFragmentOptions", DoNotGenerateAcw = true)]
    public sealed partial class WalletFragmentOptions : Java.Lang.Object
    {
        internal WalletFragmentOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/wallet/fragment/WalletFragmentInitParams", DoNotGenerateAcw = true)]
    public sealed partial class WalletFragmentInitParams : Java.Lang.Object
    {
        internal WalletFragmentInitParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Identity.Intents
{
    [Register("com/google/android/gms/identity/intents/UserAddressRequest", DoNotGenerateAcw = true)]
    public sealed partial class UserAddressRequest : Java.Lang.Object
    {
        internal UserAddressRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Identity.Intents.Model
{
    [Register("com/google/android/gms/identity/intents/model/UserAddress", DoNotGenerateAcw = true)]
    public sealed partial class UserAddress : Java.Lang.Object
    {
        internal UserAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
