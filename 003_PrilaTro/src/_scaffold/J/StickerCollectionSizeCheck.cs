// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class StickerCollectionSizeCheck
    {
        public static int Height;
        public static void SetWidthAndHeightOfStickerCollectionArray() { }
        public static int Width;
    }
}
