using System;
using PrilaTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Game
{
    /// <summary>The one Game1 of the test process (MonoGame allows only one Game per process), advanced frame by frame.</summary>
    public sealed class GameFixture : IDisposable
    {
        public Game1 Game { get; }

        public GameFixture()
        {
            Environment.SetEnvironmentVariable("ALSOFT_DRIVERS", "null");
            Game = new Game1();
            Game.IsFixedTimeStep = false;
            Game.RunOneFrame();
        }

        /// <summary>Runs frames until the condition holds (or the limit is reached); true if it held.</summary>
        public bool RunUntil(Func<bool> done, int maxFrames = 2000)
        {
            for (int i = 0; i < maxFrames && !done(); i++)
                Game.RunOneFrame();
            return done();
        }

        /// <summary>
        /// The game is left up until the test process ends: the sound effects it loaded are
        /// Game1's static fields, which tests outside this collection may still play, and they need
        /// the game's audio alive.
        /// </summary>
        public void Dispose() { }
    }

    [CollectionDefinition("Game")]
    public sealed class GameCollection : ICollectionFixture<GameFixture> { }
}
