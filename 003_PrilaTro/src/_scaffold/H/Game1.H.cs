// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public partial class Game1
    {
        public class InAppRetrieveObserver
        {
            public string GetProductCurrencySymbol(string IAP_Identifier) { return default; }
            public string GetProductPrice(string IAP_Identifier) { return default; }
        }
        public void AttemptPurchase(TableEntryType p0) { }
        public void HandleProductResponse(bool p0) { }
        public void RetrieveProductDescription() { }
        public static Game1.InAppRetrieveObserver retrieveObserver;
    }
}
