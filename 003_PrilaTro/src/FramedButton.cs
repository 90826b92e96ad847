using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The game's standard button: a coloured frame with one or two lines of text, hit-tested and
    /// drawn around its centre at DrawRect's size times scale. It reports a press for a tap inside
    /// it; buttonresult tells the caller which button it was. A button can slide in from an
    /// off-screen point (OriginalLocation) to its place (TargetLocation) and back out again.
    /// </summary>
    public class FramedButton : GameObject
    {
        public static Vector3 MainButtonColourBlue = new Vector3(0.1f, 0.35f, 0.75f);
        public static Vector3 MainButtonColourPaleBlue = new Vector3(0.55f, 0.8f, 1f);

        public ButtonResult buttonresult;
        /// <summary>
        /// A disabled button is drawn faded and takes no taps.
        /// </summary>
        public bool enabled;
        /// <summary>
        /// The text's scale, colour and alpha.
        /// </summary>
        public GameObject ButtonText;
        /// <summary>
        /// The first line of the button's text, "NULL" until text is set.
        /// </summary>
        public string ButtonName;
        public bool FlashingText;
        public bool GoldenFlashingText;

        /// <summary>
        /// The off-screen point the button slides in from and leaves to.
        /// </summary>
        public Vector2 OriginalLocation;
        /// <summary>
        /// The button's place on screen.
        /// </summary>
        public Vector2 TargetLocation;
        /// <summary>
        /// Where the button is heading now: TargetLocation, or OriginalLocation once it is sent off.
        /// Only a button heading for its place takes taps.
        /// </summary>
        public Vector2 ActiveTargetLocation;
        public float LerpSpeedMultiplier;
        /// <summary>
        /// Seconds the button waits before it starts to move.
        /// </summary>
        public float spawndelay;

        float ConstructorScale;
        bool Framed;
        bool TwoLines;
        string TextLine1;
        string TextLine2;
        float LerpTimer;
        Vector2 LerpTarget;

        /// <summary>
        /// With transitionOnAndOffScreen the button starts off screen and slides to loc, each
        /// thisLevelIndex a tenth of a second after the one before; otherwise it starts at loc. It
        /// comes from (and leaves to) the left or right with slideOnFromSide, else from the top or
        /// bottom; leftOrTop picks the left or top, or, with nearestSideForOrigin, the edge nearest
        /// to loc. toggleable and tileCount do not change how a framed button works or looks.
        /// </summary>
        public FramedButton(ButtonResult btnResult, Vector2 loc, bool toggleable, int tileCount, float scale, bool transitionOnAndOffScreen, int thisLevelIndex, bool slideOnFromSide, bool slideOnFromTop, bool nearestSideForOrigin, bool leftOrTop, Player localPlayer)
        {
            buttonresult = btnResult;
            enabled = true;
            Framed = true;
            ConstructorScale = scale;
            this.scale = scale;
            DrawRect = new Rectangle(0, 0, 50, 16);
            SetAllColours(MainButtonColourBlue.X, MainButtonColourBlue.Y, MainButtonColourBlue.Z);

            ButtonText = new GameObject();
            ButtonText.scale = 3f;
            ButtonName = "NULL";
            TextLine1 = "";
            TextLine2 = "";
            LerpSpeedMultiplier = 1f;

            vLocation = loc;
            setTargetLocation(Game1.ReferenceScreenRes, slideOnFromSide, slideOnFromTop, nearestSideForOrigin, leftOrTop);
            if (transitionOnAndOffScreen)
            {
                spawndelay = thisLevelIndex * 0.1f;
            }
            else
            {
                vLocation = TargetLocation;
            }
        }

        /// <summary>
        /// Makes the current location the button's place and moves it to the off-screen point it
        /// will slide in from (see the constructor for the flags).
        /// </summary>
        public void setTargetLocation(Vector2 ReferenceScreenRes, bool slideOnFromSide, bool slideOnFromTop, bool nearestSideForOrigin, bool leftOrTop)
        {
            TargetLocation = vLocation;
            ActiveTargetLocation = TargetLocation;
            OriginalLocation = TargetLocation;

            if (slideOnFromSide)
            {
                bool FromLeft = nearestSideForOrigin ? TargetLocation.X < ReferenceScreenRes.X * 0.5f : leftOrTop;
                OriginalLocation.X = FromLeft ? -ReferenceScreenRes.X * 0.5f : ReferenceScreenRes.X * 1.5f;
            }
            else
            {
                bool FromTop = slideOnFromTop && (nearestSideForOrigin ? TargetLocation.Y < ReferenceScreenRes.Y * 0.5f : leftOrTop);
                OriginalLocation.Y = FromTop ? -ReferenceScreenRes.Y * 0.5f : ReferenceScreenRes.Y * 1.5f;
            }

            vLocation = OriginalLocation;
            LerpTarget = ActiveTargetLocation;
            LerpTimer = 0;
        }

        public void LerpOffScreen()
        {
            ActiveTargetLocation = OriginalLocation;
        }

        public virtual bool UpdateButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            return UpdateButton(MultiTouchTapArray, DeltaTime, Vector2.Zero);
        }

        /// <summary>
        /// Moves the button and its text on, then returns true when a tap lands on it, hit-tested
        /// at the location plus OffsetFromZero (the offset it is drawn with). A list button is
        /// given taps already moved into the list's space by its scroller.
        /// </summary>
        public bool UpdateButton(Vector2[] MultiTouchTapArray, float DeltaTime, Vector2 OffsetFromZero, bool InScrollingList = false)
        {
            UpdateText(DeltaTime);
            MoveToActiveTarget(DeltaTime);

            if (!enabled || ActiveTargetLocation != TargetLocation)
            {
                return false;
            }

            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0 &&
                    MathStuff.CheckPointCollision(true, vLocation + OffsetFromZero, scale, DrawRect.Width, DrawRect.Height, MultiTouchTapArray[i]))
                {
                    return true;
                }
            }
            return false;
        }

        void UpdateText(float DeltaTime)
        {
            if (GoldenFlashingText)
            {
                ButtonText.ColourCycle(0.4f, 1f, 1f, 1f, 1f, 0.8f, 0.1f);
            }
            if (FlashingText)
            {
                ButtonText.AlphaCycle(0.4f, 1f, 0.3f);
            }
            else if (ButtonText.fTargetAlpha != 1f)
            {
                ButtonText.SetAlpha(true, 0.2f, ButtonText.fAlpha, 1f);
            }
            ButtonText.UpdateColours(DeltaTime);
        }

        /// <summary>
        /// Eases towards ActiveTargetLocation and lands on it exactly, so callers can compare the
        /// two. A new target restarts the ease.
        /// </summary>
        void MoveToActiveTarget(float DeltaTime)
        {
            if (LerpTarget != ActiveTargetLocation)
            {
                LerpTarget = ActiveTargetLocation;
                LerpTimer = 0;
            }
            if (spawndelay > 0)
            {
                spawndelay -= DeltaTime;
                return;
            }
            if (vLocation != ActiveTargetLocation)
            {
                MathStuff.LerpVector(DeltaTime * LerpSpeedMultiplier, 0.3f, 0.3f, ref LerpTimer, ActiveTargetLocation, ref vLocation);
            }
        }

        /// <summary>
        /// Sets one line of text, or two lines (Line1 above Line2).
        /// </summary>
        public void SetButtonText(bool TwoLinesOfText, string Line1, string Line2)
        {
            TwoLines = TwoLinesOfText;
            TextLine1 = Line1;
            TextLine2 = Line2;
            ButtonName = Line1;
        }

        /// <summary>
        /// True draws the pale border around the button, false the plain coloured button.
        /// </summary>
        public void SetButtonType(bool WithFrame)
        {
            Framed = WithFrame;
        }

        public void SetDisabled()
        {
            enabled = false;
        }

        public void SetEnabled()
        {
            enabled = true;
        }

        /// <summary>
        /// The standard sizes: 0 short (OK), 1 long, 2 medium; each is drawn at
        /// DiceBuilder_FramedButtons.Buttonscales times the scale given to the constructor.
        /// </summary>
        public void SetToAlternateButtonSize(int buttonSize)
        {
            switch (buttonSize)
            {
                case 0:
                    DrawRect.Width = 30;
                    break;
                case 1:
                    DrawRect.Width = 70;
                    break;
                default:
                    DrawRect.Width = 45;
                    break;
            }
            DrawRect.Height = 16;
            scale = ConstructorScale * DiceBuilder_FramedButtons.Buttonscales;
        }

        public void SetToError()
        {
            SetAllColours(0.8f, 0.2f, 0.2f);
        }

        public void SetToGreen()
        {
            SetAllColours(0.4f, 0.8f, 0.4f);
        }

        public void SetToYellow()
        {
            SetAllColours(1f, 0.8f, 0.2f);
        }

        public virtual void DrawButton(SpriteBatch pointspritebatch, Texture2D TileSheet, SpriteFont GameFont, Texture2D SpriteSheet, SpriteBatch spritebatch, Vector2 AdditionalOffsetForTransitions)
        {
            Vector2 Location = vLocation + AdditionalOffsetForTransitions;
            Vector2 Size = new Vector2(DrawRect.Width, DrawRect.Height) * scale;
            float Alpha = enabled ? fAlpha : fAlpha * 0.4f;
            Vector2 Centre = new Vector2(0.5f, 0.5f);

            if (Framed)
            {
                Draw(pointspritebatch, TileSheet, Location, Size + new Vector2(2 * scale), 0, true, Game1.WhitePixelRect, Alpha, new Color(MainButtonColourPaleBlue), Centre);
            }
            Draw(pointspritebatch, TileSheet, Location, Size, 0, true, Game1.WhitePixelRect, Alpha, GetColour(), Centre);

            if (TwoLines)
            {
                float HalfLine = GameFont.LineSpacing * ButtonText.scale * 0.5f;
                DrawTextLine(pointspritebatch, GameFont, TextLine1, Location - new Vector2(0, HalfLine), Alpha);
                DrawTextLine(pointspritebatch, GameFont, TextLine2, Location + new Vector2(0, HalfLine), Alpha);
            }
            else
            {
                DrawTextLine(pointspritebatch, GameFont, TextLine1, Location, Alpha);
            }
        }

        void DrawTextLine(SpriteBatch pointspritebatch, SpriteFont GameFont, string Text, Vector2 Location, float Alpha)
        {
            TextFunctions.DrawJustifiedText(Text, ButtonText.scale, Location, ButtonText.GetColour(), ButtonText.fAlpha * Alpha, GameFont, pointspritebatch, true, true);
        }
    }
}
