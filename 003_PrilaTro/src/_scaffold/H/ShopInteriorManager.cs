// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro.ShopInterirors
{
    public class ShopInteriorManager
    {
        public static bool CameFormInventory;
        public static MapPieceType InteriorThatWillBeActivated;
    }
}
