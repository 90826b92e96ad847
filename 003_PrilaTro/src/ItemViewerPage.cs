using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The page the +Items button opens on the customization screen. Items are chosen in the
    /// town's shops for now, so the page says what it will hold.
    /// </summary>
    public class ItemViewerPage
    {
        TutorialBox Message = new TutorialBox();
        bool Active;

        public ItemViewerPage(SpriteFont GameFont)
        {
            Message.SetUpTutorial(AllGameText.UpgradeOverlay_ThisScreen1, GameFont, ActiveTutorialMode.None, true, new Vector2(350, 250), "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH", 3f, false);
            Active = true;
            Game1.TutoialForItemsActive = false;
        }

        public void UpdateItemViewerPage(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            if (Active)
            {
                Message.CheckForTapToSkipText(MultiTouchTapArray, false, localplayer);
                Message.UpdateTutorialBox(DeltaTime);
            }
        }

        public void CancelItemsScreen()
        {
            Active = false;
            Message.DeactivateBox();
        }

        public void DrawItemViewerPage(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D HUDSheet, Vector2 Offset)
        {
            Message.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet, Offset);
        }
    }
}
