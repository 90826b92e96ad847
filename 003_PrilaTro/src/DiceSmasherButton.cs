using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A button on the dice smashing machine, placed in the machine's own pixels from its base.
    /// It fires when a touch lands on it, once per touch. At its limit it is drawn dark, but it
    /// still reports presses so the machine can refuse them.
    /// </summary>
    public class DiceSmasherButton
    {
        GameObject button;
        Vector2 OffsetOnMachine;
        bool AtLimit;
        bool TouchedLastFrame;
        float PressedTimer;

        public DiceSmasherButton(SmashButtonType buttontype)
        {
            button = new GameObject();
            switch (buttontype)
            {
                case SmashButtonType.Add:
                    button.DrawRect = new Rectangle(219, 306, 10, 10);
                    OffsetOnMachine = new Vector2(-14, -30);
                    break;
                case SmashButtonType.Remove:
                    button.DrawRect = new Rectangle(229, 306, 10, 10);
                    OffsetOnMachine = new Vector2(-14, -16);
                    break;
                default:
                    button.DrawRect = new Rectangle(239, 306, 14, 14);
                    OffsetOnMachine = new Vector2(10, -20);
                    break;
            }
            button.SetDrawOriginToCentre();
            button.scale = Game1.PixelScale * Game1.ScreenRationReductionMultiplier.Y;
        }

        public void LimitReached() { AtLimit = true; }
        public void NoLimit() { AtLimit = false; }

        /// <summary>
        /// Shows the button pushed in for a moment.
        /// </summary>
        public void SetPressed(bool Pressed)
        {
            PressedTimer = Pressed ? 0.2f : 0;
        }

        Vector2 GetLocation(Vector2 MachineLocation)
        {
            return MachineLocation + OffsetOnMachine * button.scale * new Vector2(1, Game1.ScreenRatioUpwardsMultiplier.Y);
        }

        public bool UpdateButton(Vector2[] MultiTouchTouchLocations, Vector2 MachineLocation, float DeltaTime)
        {
            PressedTimer -= DeltaTime;
            bool touched = false;
            for (int i = 0; i < MultiTouchTouchLocations.Length; i++)
            {
                if (MultiTouchTouchLocations[i].X >= 0 && MathStuff.CheckPointCollision(true, GetLocation(MachineLocation), button.scale * 1.5f, button.DrawRect.Width, button.DrawRect.Height, MultiTouchTouchLocations[i]))
                    touched = true;
            }
            bool pressed = touched && !TouchedLastFrame;
            TouchedLastFrame = touched;
            return pressed;
        }

        /// <summary>
        /// The smash button answers like the others; the machine decides whether a press smashes.
        /// </summary>
        public bool UpdateSmashButton(Vector2[] MultiTouchTouchLocations, Vector2 MachineLocation, float DeltaTime)
        {
            return UpdateButton(MultiTouchTouchLocations, MachineLocation, DeltaTime);
        }

        public void DrawButton(SpriteBatch pointspritebatch, Texture2D DungeonTiles, Vector2 MachineLocation)
        {
            float shade = AtLimit ? 0.4f : 1f;
            float drawscale = PressedTimer > 0 ? button.scale * 0.85f : button.scale;
            button.Draw(pointspritebatch, DungeonTiles, GetLocation(MachineLocation), drawscale, 0, true, button.DrawRect, 1, new Color(shade, shade, shade));
        }
    }
}
