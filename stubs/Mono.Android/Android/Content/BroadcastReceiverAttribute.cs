// Stand-in for Xamarin.Android's [BroadcastReceiver] attribute, which declares a receiver in the app's manifest.
using System;

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class BroadcastReceiverAttribute : Attribute { }
}
