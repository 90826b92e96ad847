namespace PrilaTro.Overworld
{
    /// <summary>
    /// What the town view shares with the screens around it: its hint box, and the requests those
    /// screens leave for it (drop the release of a tap begun elsewhere, rebuild the keepers' hints).
    /// </summary>
    static class OverworldManager
    {
        /// <summary>
        /// Set when a tap that began on another screen or button may still be released over the
        /// town; the town drops release taps until no touch is held.
        /// </summary>
        public static bool CancelReleaseTaps;
        /// <summary>
        /// Set when the player's characters changed (clothes, monsters): the hint list is worked
        /// out again and the keepers' bubbles with it.
        /// </summary>
        public static bool ForceResetHintData;
        /// <summary>
        /// Set when another character was picked on the hint bar: the keepers' bubbles follow it.
        /// </summary>
        public static bool ForceResetHintDataFromUIBar;
        public static OverWorldHintManager overworldhintmanager;
    }
}
