/*
 * Shows a small trophy-dice panel for the remote results table: the player's current trophy dice
 * total, plus a red line for dice lost and a green line for dice won. Each update moves any counts
 * waiting in PVPBattleRecord_Manager into this object's running totals. The draw call lays out
 * only the lines whose totals are above zero.
 */
namespace PrilaTro.PVP_Mode
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Newsman;

    // you'll only see it after the opponent is resolved
    internal class TrophyDiceMiniDisplayForRemoteResultsTable
    {
        TrophyDice trophydice;

        // there's an internal number incrementer, updatepairs, and drawpairinterim
        NumberLerp numberlerper;

        bool NewAdded = false; // n = 1
        bool Lost = false;       // n = 2

        int DiceGained;
        int DiceLost;

        bool WaitingToShowDiceUp;
        bool WaitingToShowDiceDown;

        /// <summary>
        /// Both totals start at zero, so only the icon and the total are drawn until an update
        /// picks up a count.
        /// </summary>
        public TrophyDiceMiniDisplayForRemoteResultsTable()
            : base()
        {
            trophydice = new TrophyDice();
            numberlerper = new NumberLerp();

            DiceLost = 0;
            DiceGained = 0;
            WaitingToShowDiceUp = false;
            WaitingToShowDiceDown = false;
        }

        public void UpdateTrophyDiceMiniDisplayForRemoteResultsTable(float DeltaTime)
        {
            if (PVPBattleRecord_Manager.TrophyDiceStolenFromPlayer_inThisDownload_AdjustedToMatchPlayer > 0)
            {
                // The source counter is zeroed right after it is added, so each downloaded amount
                // is counted once, and the totals keep growing across downloads for the life of
                // this object.
                DiceLost += PVPBattleRecord_Manager.TrophyDiceStolenFromPlayer_inThisDownload_AdjustedToMatchPlayer;

                PVPBattleRecord_Manager.TrophyDiceStolenFromPlayer_inThisDownload_AdjustedToMatchPlayer = 0;

                WaitingToShowDiceDown = true;
            }

            // The dice won are moved into DiceGained the same way.
            if (PVPBattleRecord_Manager.TrophyDiceWonByPlayer_inThisDownload > 0)
            {
                DiceGained += PVPBattleRecord_Manager.TrophyDiceWonByPlayer_inThisDownload;

                PVPBattleRecord_Manager.TrophyDiceWonByPlayer_inThisDownload = 0;

                WaitingToShowDiceUp = true;
            }
        }

        public void DrawTrophyDiceMiniDisplayForRemoteResultsTable(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D SpriteSheet)
        {
            trophydice.vLocation = new Vector2(25f, 50f);
            trophydice.DrawTrophyDice(pointspritebatch, SpriteSheet);

            // The total is read from Player.TrophyDiceCount on every draw, not from the totals
            // kept here.
            TextFunctions.DrawTextWithDropShadow(AllGameText.MiniDisplay_TrophyDice + Player.TrophyDiceCount, 3, new Vector2(50f, 35f), Color.White, 1, GameFont, pointspritebatch, Game1.ReferenceScreenRes);

            // Each extra line moves the next one 30 down. With both totals positive, the lost line
            // sits at 65 and the gained line at 95; with only dice gained, that line takes 65.
            float NextMessageHeight = 65f;

            // overthrown dice
            if (DiceLost > 0)
            {
                // right of last words, down by font size
                TextFunctions.DrawTextWithDropShadow(AllGameText.MiniDisplay_Lost + DiceLost, 3, new Vector2(50f, NextMessageHeight), new Color(.8f, .2f, .2f), 1 * CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, Game1.ReferenceScreenRes);
                NextMessageHeight += 30;
            }

            // new dice stolen
            if (DiceGained > 0)
            {
                // right of last words, down by font size
                TextFunctions.DrawTextWithDropShadow(AllGameText.MiniDisplay_Gained + DiceGained, 3, new Vector2(50f, NextMessageHeight), new Color(.2f, .8f, .2f), 1 * CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, Game1.ReferenceScreenRes);
                NextMessageHeight += 30;
            }
        }
    }
}
