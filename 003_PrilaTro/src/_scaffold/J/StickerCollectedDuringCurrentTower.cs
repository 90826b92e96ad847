// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;

namespace PrilaTro.StickerCollectionScreen
{
    public static class StickerCollectedDuringCurrentTower
    {
        public static List<int> StickerIDs_CollectedInLastTower;
    }
}
