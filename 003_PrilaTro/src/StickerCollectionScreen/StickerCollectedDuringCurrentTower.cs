using System.Collections.Generic;

namespace PrilaTro.StickerCollectionScreen
{
    /// <summary>
    /// Sticker IDs (monster indexes) won but not yet shown in the album. The album adds them to the
    /// player's counts and reveals them one at a time, taking each off the list; null or empty when
    /// there is nothing to show.
    /// </summary>
    public static class StickerCollectedDuringCurrentTower
    {
        public static List<int> StickerIDs_CollectedInLastTower;
    }
}
