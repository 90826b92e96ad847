// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// Host SDK namespaces that Game1.cs and Game1.4.cs name in using lines only.
namespace AWSConnect { }
namespace AWSConnect.Messages { }
namespace Amazon.GameSparks.AmazonWrapper { }
namespace Com.Fyber.Requesters { }
namespace Facebook { }
namespace GameSparks.Core { }
namespace HockeyApp.Android { }
namespace KongregateEDGE { }
namespace KongregateEDGE.API { }
namespace KongregateEDGE.API.Data.Items { }
namespace KongregateXNA { }
namespace KongregateXNA_Threaded { }
namespace Mono { }
namespace Mono.Android { }
namespace Sony.Gaming.Edge { }
namespace Sony.Gaming.Edge.Android { }
namespace SponsorpayXamarin { }
namespace Xamarin { }
namespace Xamarin.Facebook { }
namespace Xamarin.InAppBilling { }
