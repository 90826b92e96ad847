/*
 * Runs the PVP result screen. SetUpResultsView decides win or loss, opens the trophy chest on a
 * winning raid, calls PVP_GameManager to settle the trophy dice and record the round, then builds
 * the title, text lines and a row of won dice from the values PVP_GameManager holds afterwards.
 * The per-frame update advances a vertical slide and the dice, and after TapAfter a tap puts
 * Game1.gameroundstate back to statetorevertto. Draw offsets the panel, text and dice by the
 * slide's value. The static flags are shared with the round code, which sets statetorevertto
 * before set-up.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.PVP_Mode;

namespace PrilaTro.PVP_Criticals
{
    /// <summary>
    /// The end of a PVP battle, shown once before the battle fades out: the trophy dice change
    /// hands (PVP_GameManager.GetDiceTrophyDiceFromEnemy), the battle is written into the
    /// opponent's records, and the screen tells what was won or lost. A tap then returns the round
    /// to the state it was leaving (statetorevertto).
    /// </summary>
    public class PVP_EarnTrophyDiceRewardDisplay
    {
        public static bool ScreenACtive;
        public static bool ShownEnding;
        public static GameRoundState statetorevertto;

        /// <summary>
        /// For the first second taps are ignored.
        /// </summary>
        const float TapAfter = 1f;
        string Title;
        Color TitleColour;
        List<string> Lines = new List<string>();
        List<TrophyDice> DiceWon = new List<TrophyDice>();
        LerpHandler_Float lerper = new LerpHandler_Float();
        float Timer;

        public void SetUpResultsView(TreasureChest trophychest, Hero hero, Player localplayer, int SelectedLocalPlayerID)
        {
            ScreenACtive = true;
            // Marked shown as it opens: the round's end check opens this screen while ShownEnding is false.
            ShownEnding = true;
            // A death reaches this screen before the game over marks the level failed.
            if (statetorevertto == GameRoundState.PlayerDeadFromHPSetUp || statetorevertto == GameRoundState.PlayerDeadFromPoisonSetUp)
            {
                Game1.LevelFailed = true;
            }
            // Read after the death check above, so a death always counts as a loss here.
            bool Won = !Game1.LevelFailed;
            bool Revenge = PVPBattleRecord_Manager.ThisIsARevengeBattle;
            // The crate counts as opened once the criticals earned reach the target. The chest is
            // opened only on a win, and only if it is not already open.
            bool CrateOpened = PVP_Critical_Manager.CritcalsEarned >= PVP_Critical_Manager.CriticalTarget;
            if (Won && CrateOpened && !trophychest.Opened)
            {
                trophychest.OpenChest();
            }

            // The lines below read PVP_GameManager fields and Player.TrophyDiceCount after these
            // two calls, so they show whatever the calls leave.
            PVP_GameManager.GetDiceTrophyDiceFromEnemy(localplayer, SelectedLocalPlayerID);
            PVP_GameManager.LocalPlayerRoundCompleted(Game1.LevelFailed, hero, localplayer);

            if (Won)
            {
                Title = CrateOpened ? AllGameText.EarnTrophyDiceReward_RaidSuccess : AllGameText.EarnTrophyDiceReward_BattleVictory;
                TitleColour = Color.Goldenrod;
                if (Revenge)
                {
                    Lines.Add(AllGameText.PVPResultScreen_RevengeComplete);
                }
                if (PVP_GameManager.TrophyDIceEarnedRatherThanTaken)
                {
                    if (PVP_GameManager.OppoenentShieldActive)
                    {
                        Lines.Add(AllGameText.EarnTrophyDiceReward_DefensiveShield);
                    }
                    Lines.Add(AllGameText.EarnTrophyDiceReward_1DiceEarned);
                }
                else
                {
                    Lines.Add(PVP_GameManager.OponentVulnerableDice + Text_PVPResultsStrings.GetStringForStealingDice());
                }
                if (PVP_GameManager.InsuranceDogDiceCountForRevengeBattle > 0)
                {
                    Lines.Add(AllGameText.PVPResultScreen_Additional + PVP_GameManager.InsuranceDogDiceCountForRevengeBattle + AllGameText.PVPResultScreen_InsuranceDog);
                }
                // At most 10 dice are shown. They are centred on x 512 and spaced 50 apart: for 3
                // dice, x is 462, 512 and 562.
                int Gained = Math.Min(10, PVP_GameManager.OponentVulnerableDice + PVP_GameManager.PVP_BonusDIceStakeIfOpponentTooLow);
                for (int i = 0; i < Gained; i++)
                {
                    DiceWon.Add(new TrophyDice(false, new Vector2(512 + (i - (Gained - 1) * 0.5f) * 50, 470), Game1.PixelScale));
                }
            }
            else
            {
                Title = AllGameText.EarnTrophyDiceReward_BattleLost;
                TitleColour = new Color(1, 0.2f, 0.2f);
                if (Revenge)
                {
                    Lines.Add(AllGameText.PVPResultScreen_RevengeLost);
                }
                Lines.Add(PVP_GameManager.PlayerVulnerableDice + AllGameText.EarnTrophyDiceReward_TrophyDiceLost);
            }
            Lines.Add(AllGameText.PVPResultScreen_NewTrophyDice + Player.TrophyDiceCount);
            // Every drawn element is moved vertically by the lerper's value, which runs between 0
            // and minus the reference screen height.
            lerper.SetLerp(true, 0, -Game1.ReferenceScreenRes.Y, 0.5f);
        }

        public void UpdateGameOver_DiceRewards(TreasureChest trophychest, float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            Timer += DeltaTime;
            lerper.UpdateLerpHandler(DeltaTime);
            foreach (TrophyDice die in DiceWon)
            {
                die.UpdateTrophyDice();
            }
            // Only the first tap entry is checked, and a negative X means no tap.
            if (Timer > TapAfter && MultiTouchTapArray[0].X >= 0)
            {
                ScreenACtive = false;
                // The screen closes by handing the round back to the state saved before it opened.
                Game1.gameroundstate = statetorevertto;
            }
        }

        public void DrawGameOver_DiceRewards(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            Vector2 Offset = new Vector2(0, lerper.Value);
            // The dark backing panel is 1024 by 420, starting 150 pixels down and moving with the
            // slide.
            pointspritebatchtoplayer.Draw(SpriteSheet, new Rectangle(0, (int)Offset.Y + 150, 1024, 420), Game1.WhitePixelRect, Color.Black * 0.7f);
            TextFunctions.DrawJustifiedText(Title, 6, new Vector2(512, 220) + Offset, TitleColour, 1, GameFont, pointspritebatchtoplayer, true, true);
            for (int i = 0; i < Lines.Count; i++)
            {
                // Text lines sit 40 pixels apart from y 290, so every extra line added in set-up
                // pushes the ones after it down.
                TextFunctions.DrawJustifiedText(Lines[i], 3, new Vector2(512, 290 + 40 * i) + Offset, Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
            }
            foreach (TrophyDice die in DiceWon)
            {
                die.Draw(pointspritebatchtoplayer, SpriteSheet, die.vLocation + Offset, die.scale, die.Rotation, true, die.DrawRect, 1, die.GetColour());
            }
        }
    }
}
