using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// The colour the screen is cleared to before each frame is drawn. Each screen sets its own,
    /// and UpdateColours fades from one to the next.
    /// </summary>
    static class ClearScreenColour
    {
        static GameObject Colour = new GameObject();

        const float FadeTime = 0.5f;
        static readonly Vector3 MenuColour = new Vector3(0.2f, 0.4f, 0.7f);

        internal static Color GetColour()
        {
            return Colour.GetColour();
        }

        internal static void SetUp()
        {
            Colour.SetAllColours(0f, 0f, 0f);
        }

        /// <summary>
        /// Light, behind the dark studio logo.
        /// </summary>
        internal static void SetColourForSplash()
        {
            Colour.SetAllColours(1f, 1f, 1f);
        }

        internal static void SetCOloursForDemonstrationScreen()
        {
            FadeTo(Vector3.Zero);
        }

        internal static void SetForPreviewScreen()
        {
            FadeTo(Vector3.Zero);
        }

        /// <summary>
        /// The menu's colours, for the backdrop and for its drifting dice, which go back to white
        /// at their usual alpha.
        /// </summary>
        internal static void SetForQuests(ScrollingBackground background)
        {
            FadeTo(MenuColour);
            background.SetColours(true, FadeTime, background.fRed, background.fGreen, background.fBlue, 1f, 1f, 1f);
            background.SetAlpha(true, FadeTime, background.fAlpha, 0.6f);
        }

        internal static void UpdateColours(float DeltaTime)
        {
            Colour.UpdateColours(DeltaTime);
        }

        static void FadeTo(Vector3 Target)
        {
            Colour.SetColours(true, FadeTime, Colour.fRed, Colour.fGreen, Colour.fBlue, Target.X, Target.Y, Target.Z);
        }
    }
}
