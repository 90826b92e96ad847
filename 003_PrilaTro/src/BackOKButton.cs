using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One framed button that slides on screen: by default the Back button in the bottom left
    /// corner. The BackOKButtonFor... and Set... methods rebuild it as the other kinds screens use;
    /// callers may restyle Back_OKButton afterwards.
    /// </summary>
    public class BackOKButton
    {
        public FramedButton Back_OKButton;

        public BackOKButton(Player localplayer)
        {
            SetUp(ButtonResult.GoBack, new Vector2(104, 710), true, false, AllGameText.Button_Back, 0, localplayer);
        }

        /// <summary>
        /// Leaving a building: Back in the bottom left corner, rising from the bottom.
        /// </summary>
        public void BackOKButtonForInteriors(Player localplayer)
        {
            SetUp(ButtonResult.GoBack, new Vector2(104, 710), false, false, AllGameText.Button_Back, 0, localplayer);
        }

        /// <summary>
        /// OK in the bottom right corner, from the right.
        /// </summary>
        public void BackOKButtonForOK(Player localplayer)
        {
            SetUp(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X - 104, 710), true, false, AllGameText.Button_OK, 0, localplayer);
        }

        /// <summary>
        /// The quests button in the bottom right corner.
        /// </summary>
        public void BackOKButtonForTyrantQuest(Player localplayer)
        {
            SetUp(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X - 160, 710), true, false, AllGameText.Menu_Quests, 2, localplayer);
            Back_OKButton.SetToGreen();
        }

        /// <summary>
        /// The map's monster hunter button, on the left.
        /// </summary>
        public void BackOKButtonForWeeklyMonsters(Player localplayer)
        {
            SetUp(ButtonResult.OK, new Vector2(120, 620), true, false, AllGameText.MonsterPedia_Hunt, 2, localplayer);
        }

        /// <summary>
        /// The sale screen's shop button, top right; the caller gives it its text.
        /// </summary>
        public void BackOKButtonForGetDIceSaleShop(Player localplayer)
        {
            SetUp(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X - 120, 150), true, false, "", 2, localplayer);
        }

        /// <summary>
        /// A short next-page arrow, from the right.
        /// </summary>
        public void SetArrow(Player localplayer)
        {
            SetUp(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X - 60, 400), true, false, ">", 0, localplayer);
            Back_OKButton.DrawRect.Width = 16;
        }

        /// <summary>
        /// Back in the top left corner, dropping from the top.
        /// </summary>
        public void SetUpAltBB(Player localplayer)
        {
            SetUp(ButtonResult.GoBack, new Vector2(104, 150), false, true, AllGameText.Button_Back, 0, localplayer);
        }

        void SetUp(ButtonResult result, Vector2 Location, bool FromSide, bool FromTop, string Text, int ButtonSize, Player localplayer)
        {
            bool LeftOrTop = FromSide ? Location.X < Game1.ReferenceScreenRes.X * 0.5f : FromTop;
            Back_OKButton = new FramedButton(result, Location, false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, FromSide, !FromSide, false, LeftOrTop, localplayer);
            Back_OKButton.SetToAlternateButtonSize(ButtonSize);
            Back_OKButton.SetButtonText(false, Text, "");
            Back_OKButton.SetButtonType(false);
        }

        public bool UpdateBackOKButton(Vector2[] MultiTouchTapArray, float DeltaTime, Vector2 OffsetFromZero = default)
        {
            return Back_OKButton.UpdateButton(MultiTouchTapArray, DeltaTime, OffsetFromZero);
        }

        public void DrawBackOKButton(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            Back_OKButton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Offset);
        }
    }
}
