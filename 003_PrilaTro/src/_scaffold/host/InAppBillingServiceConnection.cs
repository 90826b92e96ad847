// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// Stands in for Xamarin.InAppBilling's billing service connection, which Game1.cs keeps in a static field.
namespace Xamarin.InAppBilling
{
    public class InAppBillingServiceConnection
    {
    }
}
