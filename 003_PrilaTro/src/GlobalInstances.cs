using System;

namespace PrilaTro
{
    /// <summary>
    /// Shared objects for code that is not handed the game.
    /// </summary>
    static class GlobalInstances
    {
        /// <summary>
        /// The game's one random generator, the same object as Game1.Rnd.
        /// </summary>
        internal static Random RandomObject = Game1.Rnd;

        internal static Game1 GameInstance;
    }
}
