/*
 * Runs the PVP upgrade tree screen: the tree arrangement, a stack of trophy dice and a back
 * button. All three are drawn with a vertical drag offset and a horizontal slide value from the
 * caller. Each update folds the frame's drag into that offset and updates the arrangement,
 * rebuilding it from localplayer whenever it reports a change. UpdateTreeManager returns true when
 * the back button or the device back key leaves the screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_UpgradeTree
{
    class UpgradeTreeManager
    {
        TrophyDiceStacker StackOfTrophyDice;

        UpgradeArrangement UpgradeTree;

        BackOKButton backOKButton;
        bool ReadyToMakeButton;
        /// <summary>
        /// Only Y changes; it is added to each frame and kept across frames.
        /// </summary>
        Vector2 DragOffset;
        public UpgradeTreeManager(Player localplayer)
        {
            UpgradeTree = new UpgradeArrangement();
            UpgradeTree.SetUpUpgradeArrangment(localplayer);
            StackOfTrophyDice = new TrophyDiceStacker();
            StackOfTrophyDice.SetUpTrophyDiceForStack();
            backOKButton = new BackOKButton(localplayer);
            DragOffset = Vector2.Zero;
        }
        public bool UpdateTreeManager(float DeltaTime, float LerperValue, Vector2[] MultiTouchTapArray, Player localplayer, bool DragActive, Vector2 DragVectorThisFrame, Vector2[] MultiTouchReleaseTapArray, SpriteFont GameFont)
        {
            bool result = false;
            // The spring result is added to the stored offset, not assigned, so movement builds up
            // between frames.
            DragOffset.Y += SpringDrag.UpdateSpringyDrag(DragActive, DragVectorThisFrame.Y, 150, 0, 1900 * Game1.ScreenRatioUpwardsMultiplier.Y, DragOffset.Y);
            StackOfTrophyDice.UpdateTrophyDiceStack(DeltaTime);

            Vector2 LerpOffset = new Vector2(LerperValue, 0);
            if (UpgradeTree.UpdateArrangement(DeltaTime, MultiTouchTapArray, DragOffset + LerpOffset, MultiTouchReleaseTapArray, GameFont, localplayer))
            {
                // A fresh arrangement replaces the old one instead of being updated in place.
                UpgradeTree = new UpgradeArrangement();
                UpgradeTree.SetUpUpgradeArrangment(localplayer);
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
            }
            if (backOKButton != null)
            {
                result = backOKButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

                    // The device back key counts only while the hunting grounds flag is not set,
                    // and it overwrites the button's own result.
                    if (localplayer.playerinput.BackbuttonPressed && !HuntingGrounds_RoundSelectMode.isAtHuntingGrounds)
                    {
                        result = TestButton.canPressBackButton(backOKButton);
                    }

                    if (result)
                    {
                        localplayer.playerinput.BackbuttonPressed = false;
                        HuntingGrounds_RoundSelectMode.isAtHuntingGrounds = true;
                    }
            }
            if (result)
            {
                localplayer.playerinput.BackbuttonPressed = false;
                HuntingGrounds_RoundSelectMode.isAtHuntingGrounds = true;
                // On leaving, the mini status bar is sent off screen as well.
                UpgradeTree.ministatusbar.LerpOffScreen();
            }
            return result;
        }
        public void DrawTreeManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, float LerperValue, SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, Player localplayer)
        {
            Vector2 LerpOffset = new Vector2(LerperValue, 0);
            // The dice stack's Y gets -48 + 48 times the screen ratio, which is 0 when the ratio
            // is 1.
            StackOfTrophyDice.DrawTrophyDice(pointspritebatch, SpriteSheet, pointspritebatchtoplayer, DragOffset + new Vector2(LerpOffset.X, LerpOffset.Y - 48 + 48 * Game1.ScreenRatioUpwardsMultiplier.Y));
            UpgradeTree.DrawArrangement(pointspritebatch, HUDSheet, GameFont, DragOffset + LerpOffset, SpriteSheet, LerpOffset, localplayer);
            if (backOKButton != null)
            {
                backOKButton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, LerpOffset);
            }
        }
        /// <summary>
        /// True when trophy dice reach the threshold for the next tier of the Attack or Investment
        /// ladder; ladders 2 and 3 are not checked. There is no dice &gt; 0 test here, so a ladder
        /// at 0 gives a threshold of 0 and returns true even with no dice.
        /// </summary>
        internal static bool TreeHasNewThingsToBy()
        {
            bool result = false;

            if (Player.TrophyDiceCount >= GameBalanceStats.PVP_UpgradeTreeTrophyDiceCostPerTeir * Player.Progress_PVP_Tree_Ladder0) { result = true; }
            if (Player.TrophyDiceCount >= GameBalanceStats.PVP_UpgradeTreeTrophyDiceCostPerTeir * Player.Progress_PVP_Tree_Ladder1) { result = true; }

            return result;
        }
    }
}
