// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// Host SDK namespaces that Game1.cs and Game1.4.cs (and a few files they need) name in using lines only.
namespace Amazon.GameSparks.AmazonWrapper { }
namespace Com.Fyber.Requesters { }
namespace Facebook { }
namespace HockeyApp.Android { }
namespace Xamarin.Facebook { }
namespace Xamarin.InAppBilling.Utilities { }
namespace Android.Content.PM { }
namespace Amazon.CognitoIdentity { }
namespace Com.KongregateMobile.Mobileandroid { }
