/*
 * Represents one node of the upgrade tree. The constructor places it in a column by class and a
 * row by entry level, and picks its icon from the HUD sheet. It also reads its state from Player's
 * static progress ladders and trophy dice, and looks up its upgrade type. UpdateEntry hit-tests
 * release taps and marks the node as selected, and DrawEntry draws it with a sprite and tint
 * chosen by that state. State is computed only in the constructor, so a change shows only on a new
 * entry.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_UpgradeTree
{
    class UpgradeTreeEntry : GameObject
    {
        public PVP_UpgradeType upgradetype;
        /// <summary>
        /// Source rectangles on the HUD sheet, shared by every entry: a padlock drawn instead of
        /// the icon when trophy dice are short, and a selection frame.
        /// </summary>
        static Rectangle LockRect = new Rectangle(871, 607, 24, 24);
        static Rectangle SelectRect = new Rectangle(871, 582, 24, 24);

        public PVP_UpgradeTree_Class UpgradeClass;
        public int EntryIndex;

        /// <summary>
        /// Static, so every constructor rewrites them; with scale 4 they come to 96 (2*12*4) and 24
        /// (3*2*4).
        /// </summary>
        static internal float sizeofPiece;
        static internal float sizeofSpacer;

        public UpgradeTree_EntryState status;

        Coins coin;

        /// <summary>
        /// Set by UpdateEntry on a hit; this class clears it only in the constructor.
        /// </summary>
        public bool HotSelected;

        public UpgradeTreeEntry(int _UpgradeClass, int _EntryLevel, Player localplayer)
        {
            HotSelected = false;
            coin = new Coins(-1);
            coin.SetUpStaticCoin();

            // PosX and the Y in DrawRect pick the icon's source rectangle on the HUD sheet: each
            // class moves 25 pixels right and each level 25 down. Investment entry 2 reads from
            // (921, 182), 24 by 24.
            int PosX = 896;
            float Xtick = 0;
            EntryIndex = _EntryLevel;
            scale = 4;
            sizeofPiece = 2 * 12 * scale;
            sizeofSpacer = 3 * 2 * scale;
            // A class number outside 0 to 3 leaves class, status and column at their defaults.
            if (_UpgradeClass == 0)
            {
                UpgradeClass = PVP_UpgradeTree_Class.Attack;
                status = GetState(Player.Progress_PVP_Tree_Ladder0, _EntryLevel, Player.TrophyDiceCount);
            }
            else if (_UpgradeClass == 1)
            {
                UpgradeClass = PVP_UpgradeTree_Class.Investment;
                PosX += 25;
                Xtick = 1;
                status = GetState(Player.Progress_PVP_Tree_Ladder1, _EntryLevel, Player.TrophyDiceCount);
            }
            else if (_UpgradeClass == 2)
            {
                UpgradeClass = PVP_UpgradeTree_Class.MonsterSlot;
                PosX += 50;
                Xtick = 2;
                status = GetState(Player.Progress_PVP_Tree_Ladder2, _EntryLevel, Player.TrophyDiceCount);

                //if we have more monster slots in the game than our upgrade tree allows, set the unlock status to true automatically
                if (UpgradeTreeVallidator_MonsterSlots.CheckMonsterSlot_OrApply(_EntryLevel,localplayer, false))
                {
                    status = UpgradeTree_EntryState.Unlockd;
                }
            }
            else if (_UpgradeClass == 3)
            {
                UpgradeClass = PVP_UpgradeTree_Class.Defence;
                PosX += 75;
                Xtick = 3;
                status = GetState(Player.Progress_PVP_Tree_Ladder3, _EntryLevel, Player.TrophyDiceCount);
            }
            this.DrawRect = new Rectangle(PosX, Convert.ToInt32((132) + 25 * _EntryLevel),24,24);
            this.SetDrawOriginToCentre();
            // One spacing of 120 (15*2*4) serves as both the column step across and the row step
            // upward. Rows go up as negative Y, scaled by the screen ratio, so Investment entry 2
            // sits at (120, -240 times the ratio).
            float YSpacing = 15 * 2 * scale;
            this.vLocation = new Vector2(Xtick * YSpacing, -YSpacing * _EntryLevel * Game1.ScreenRatioUpwardsMultiplier.Y);
            coin.scale = 3;
            coin.vLocation = this.vLocation;
            // The coin sits 12 (3*8*0.5) below the entry's centre.
            coin.vLocation.Y += coin.scale * 8 * 0.5f;
            coin.SetDrawOriginToCentre();

            // Looked up last because it needs UpgradeClass and EntryIndex set above.
            upgradetype = PVP_UpgradeData.GetUpgradeType(this.UpgradeClass, this.EntryIndex);
        }
        /// <summary>
        /// The next tier to buy (index equal to progress) reports Unlockd, with its price and buy
        /// button, when the trophy dice are enough, otherwise Unlocked_NotEnoughTrophyDice. Bought
        /// tiers (index below progress) report Locked while the trophy dice keep them, and later
        /// tiers need the earlier ones bought first. TrophyDice &gt; 0 stops tier 0, whose
        /// threshold is 0, from opening with no dice.
        /// </summary>
        UpgradeTree_EntryState GetState(int Progress_PVP_Tree_Ladder, int EntryLevel, int TrophyDice)
        {
            UpgradeTree_EntryState result;
            if (Progress_PVP_Tree_Ladder == EntryLevel)
            {
                if (TrophyDice >= (EntryLevel * GameBalanceStats.PVP_UpgradeTreeTrophyDiceCostPerTeir) && TrophyDice>0)
                {
                    result = UpgradeTree_EntryState.Unlockd;
                }
                else
                {
                    result = UpgradeTree_EntryState.Unlocked_NotEnoughTrophyDice;
                }
            }
            else
            {
                if (TrophyDice >= (EntryLevel * GameBalanceStats.PVP_UpgradeTreeTrophyDiceCostPerTeir) && TrophyDice>0)
                {
                    // A bought tier (index below progress) gets Locked; any tier past the next
                    // needs the earlier ones bought first.
                    if (EntryLevel >= (1 + Progress_PVP_Tree_Ladder))
                    {
                        result = UpgradeTree_EntryState.Locked_PreviousMustBePurchasedFirst;
                    }
                    else
                    {
                        result = UpgradeTree_EntryState.Locked;
                    }
                }
                else
                {
                    // Too few dice for this tier: every tier other than the next, bought ones
                    // included, reports this, and DrawEntry shows it with the padlock. With zero
                    // dice, all tiers but the next land here.
                    result = UpgradeTree_EntryState.Locked_NotEnoughTrophyDice;
                }
            }
            return result;    
        }
        public bool UpdateEntry(float DeltaTime, Vector2[] MultiTouchTapArraY, Vector2 Offset, Vector2[] MultiTouchReleaseTapArray)
        {
            bool result = false;
            // Only release taps count; slots whose X is not above 0 are skipped, and once one tap
            // hits, the rest are not tested.
            for (int i = 0; i < MultiTouchReleaseTapArray.Length; i++)
            {
                if (MultiTouchReleaseTapArray[i].X > 0)
                {
                    if (result == false)
                    {
                        // The hit box follows the drawn position, vLocation plus the drag and
                        // slide offset passed in, at the entry's scale.
                        result = MathStuff.CheckPointCollision(true, this.vLocation + Offset, scale, this.DrawRect.Width, this.DrawRect.Height, MultiTouchReleaseTapArray[i]);
                        if (result) { HotSelected = true;}
                    }
                }
            }
            // The coin animates every frame, whether or not it is drawn.
            coin.UpdateCoinAnimation(DeltaTime);
            return result;
        }
        public void DrawEntry(SpriteBatch PointSpriteBatch, Texture2D HUDSheet,Vector2 Offset, Texture2D SpriteSheet)
        {
            // The selection frame is drawn twice, enlarged by 0.3: under the entry at the full
            // flash alpha and over it at a fifth of that.
            if (HotSelected)
            {
                this.Draw(PointSpriteBatch, HUDSheet, this.vLocation + Offset, scale + 0.3f, 0, true, SelectRect, CharacterSelect.FastFlashingForSelect.fRed, this.GetColour());
            }
            if(status==UpgradeTree_EntryState.Locked_NotEnoughTrophyDice)
            {
                this.Draw(PointSpriteBatch, HUDSheet, this.vLocation + Offset, scale, 0, true, LockRect, fAlpha, this.GetColour());
            }
            else if (status == UpgradeTree_EntryState.Locked_PreviousMustBePurchasedFirst)
            {
                // Icon tinted almost black while an earlier tier is still unbought.
                this.Draw(PointSpriteBatch, HUDSheet, this.vLocation + Offset, scale, 0, true, DrawRect, fAlpha * 1, new Color(0.04f, 0.04f, 0.04f));
            }
            else if (status == UpgradeTree_EntryState.Unlockd)
            {
                // Next tier with enough dice: grey icon plus the coin, whose position was set in
                // the constructor.
                this.Draw(PointSpriteBatch, HUDSheet, this.vLocation + Offset, scale, 0, true, DrawRect, fAlpha * 1, new Color(0.3f, 0.3f, 0.3f));
                coin.DrawCoins(PointSpriteBatch, SpriteSheet, true, Offset);
            }
            else if (status == UpgradeTree_EntryState.Unlocked_NotEnoughTrophyDice)
            {
                this.Draw(PointSpriteBatch, HUDSheet, this.vLocation + Offset, scale, 0, true);
            }
            else
            {
                this.Draw(PointSpriteBatch, HUDSheet, this.vLocation + Offset, scale, 0, true);
            }
            if (HotSelected)
            {
                this.Draw(PointSpriteBatch, HUDSheet, this.vLocation + Offset, scale + 0.3f, 0, true, SelectRect, CharacterSelect.FastFlashingForSelect.fRed * 0.2f, this.GetColour());
            }
        }
    }
}
