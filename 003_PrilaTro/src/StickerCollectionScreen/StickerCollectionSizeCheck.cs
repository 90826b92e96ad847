namespace PrilaTro.StickerCollectionScreen
{
    /// <summary>
    /// The album's size, read off the monster table: Width is the number of tiers, Height the number
    /// of sets in a tier. Monsters with a tier of -1 are not in the album.
    /// </summary>
    public static class StickerCollectionSizeCheck
    {
        public static int Width;
        public static int Height;

        public static void SetWidthAndHeightOfStickerCollectionArray()
        {
            Width = 0;
            Height = 0;
            for (int i = 0; i < MonsterData.monstersdataobjects.Length; i++)
            {
                if (MonsterData.monstersdataobjects[i].StickerSetteir > -1)
                {
                    Width = System.Math.Max(Width, MonsterData.monstersdataobjects[i].StickerSetteir + 1);
                    Height = System.Math.Max(Height, MonsterData.monstersdataobjects[i].StickerSet + 1);
                }
            }
        }
    }
}
