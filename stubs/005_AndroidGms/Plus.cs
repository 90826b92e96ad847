// Stand-in for the Google+ model types that the binding (005) names but does not hold (Android.Gms.Plus.Model).
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People
{
    [Register("com/google/android/gms/plus/model/people/Person", "", "")]
    public partial interface IPerson : IJavaObject { }

    [Register("com/google/android/gms/plus/model/people/PersonBuffer", DoNotGenerateAcw = true)]
    public sealed partial class PersonBuffer : Java.Lang.Object
    {
        /// <summary>
        /// This PersonBuffer only wraps a handle, and IPerson above is empty; the Play services
        /// versions give people and their details.
        /// </summary>
        internal PersonBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Plus.Model.Moments
{
    [Register("com/google/android/gms/plus/model/moments/Moment", "", "")]
    public partial interface IMoment : IJavaObject { }

    [Register("com/google/android/gms/plus/model/moments/MomentBuffer", DoNotGenerateAcw = true)]
    public sealed partial class MomentBuffer : Java.Lang.Object
    {
        internal MomentBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
