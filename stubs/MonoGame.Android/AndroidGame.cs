// Stand-in for MonoGame's Android layer: the activity that hosts a game, its window settings, and the
// static Game.Activity that the game reads (a C# 14 extension member on MonoGame's Game).
using Android.App;

namespace Microsoft.Xna.Framework
{
    [Android.Runtime.Register("microsoft/xna/framework/AndroidGameActivity", DoNotGenerateAcw = true)]
    public partial class AndroidGameActivity : Activity
    {
        public AndroidGameActivity() { Game.Activity = this; }
    }

    public static partial class AndroidGameWindow
    {
        public static bool useFullScreenSizeForDisplay;
    }
}

/// <summary>In the global namespace, so that Game.Activity binds in files that do not import Microsoft.Xna.Framework.</summary>
public static class GameActivityExtension
{
    static Activity activity;

    extension(Microsoft.Xna.Framework.Game)
    {
        /// <summary>The activity that hosts the game.</summary>
        public static Activity Activity { get => activity; set => activity = value; }
    }
}
