// Stand-in for the Android namespaces that the binding names only in using lines (Android.Service.Wallpaper, Android.Telephony).
namespace Android.Service.Wallpaper { }
namespace Android.Telephony { }
