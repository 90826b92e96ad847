namespace PrilaTro
{
    /// <summary>
    /// Menu map numbers; the wheel of fortune's button passes AlpsMap as its tile count.
    /// </summary>
    public static class Menu
    {
        public const int AlpsMap = 2;
    }
}
