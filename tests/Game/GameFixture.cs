using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Game
{
    /// <summary>The one Game1 of the test process (MonoGame allows only one Game per process), advanced frame by frame.</summary>
    public sealed class GameFixture : IDisposable
    {
        public Game1 Game { get; }

        /// <summary>
        /// The tests' own data folder, fresh each run and set before any test runs: the app's folders
        /// (~/.local/share/&lt;package&gt;) and the IsolatedStorage of the saves are under XDG_DATA_HOME, so a run
        /// neither reads nor writes the player's saves, and the saves of one run don't change the next.
        /// </summary>
        [ModuleInitializer]
        internal static void UseAFreshDataFolder() =>
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("prilatro-tests-").FullName);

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

        static readonly MethodInfo AddTouchEvent = typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Static, null,
            new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) }, null);

        /// <summary>A finger pressed or released at a point of the 1024x768 layout, given to MonoGame's touch panel.</summary>
        public static void Touch(Vector2 layoutPoint, TouchLocationState state)
        {
            Vector2 screen = layoutPoint * new Vector2(TouchPanel.DisplayWidth, TouchPanel.DisplayHeight) / Game1.ReferenceScreenRes;
            AddTouchEvent.Invoke(null, new object[] { 1, state, screen });
        }

        /// <summary>A finger down and up at a point of the 1024x768 layout, a frame each.</summary>
        public void Tap(Vector2 layoutPoint)
        {
            Touch(layoutPoint, TouchLocationState.Pressed);
            Game.RunOneFrame();
            Touch(layoutPoint, TouchLocationState.Released);
            Game.RunOneFrame();
        }

        /// <summary>
        /// Runs frames for this many seconds of the game's own time, the frames' DeltaTime that times its screens
        /// and animations (a stall of the machine counts only up to the 0.2 s a frame the game caps it at).
        /// </summary>
        public void Wait(float seconds)
        {
            for (float time = 0; time < seconds; time += Game.DeltaTime)
            {
                Game.RunOneFrame();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>Taps every tenth of a second until the condition holds.</summary>
        public bool TapUntil(Vector2 layoutPoint, Func<bool> done, int tries = 100)
        {
            for (int i = 0; i < tries && !done(); i++)
            {
                Tap(layoutPoint);
                Wait(0.1f);
            }
            return done();
        }

        /// <summary>A private instance field of the object, read by reflection.</summary>
        public static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>The game's tables of heroes, items, bosses and monsters, as its start sets them up, and the player's statics at their defaults.</summary>
        public static void SetUpTables()
        {
            HeroData.SetUpHeroArray();
            ItemArray.SetUpItems();
            BossDataArray.SetUpBossDataArray();
            MonsterData.SetUpMonsterArray();
            Player.ResetStaticVariablesToDefaults();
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
