/*
 * Draws the PVP extras on the pause screen: a revenge banner in revenge battles, the opponent's
 * name, both sides' dice at stake and the locks broken out of the target. The update only advances
 * a timer, and draw turns that timer into a fade-in for every line.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.PVP_Criticals;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    /// <summary>
    /// What the pause screen adds in a PVP battle: who the opponent is, what is at stake and how
    /// many locks are broken.
    /// </summary>
    public class PVP_PauseScreen
    {
        float Timer;

        public void UpdatePVP_PauseSCreen(float DeltaTime)
        {
            Timer += DeltaTime;
        }

        public void DrawPVP_PauseSCreen(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            // The text fades in over a quarter second; at 0.125 seconds Alpha is 0.5.
            float Alpha = MathHelper.Clamp(Timer * 4, 0, 1);
            if (PVPBattleRecord_Manager.ThisIsARevengeBattle)
            {
                TextFunctions.DrawJustifiedText(AllGameText.TurnBanners_RevengeBattle, 3, new Vector2(512, 80), new Color(1, 0.2f, 0.2f), Alpha, GameFont, pointspritebatchtoplayer, true, true);
            }
            TextFunctions.DrawJustifiedText(AllGameText.BattleResults_OpponentName + ": " + PVP_GameManager.OpponentDisplayName, 3, new Vector2(512, 120), Color.White, Alpha, GameFont, pointspritebatchtoplayer, true, true);
            // The player's vulnerable dice are shown as the stake, and the opponent's vulnerable
            // dice as the most that can be won back.
            TextFunctions.DrawJustifiedText(AllGameText.TurnBanners_DiceStakes + PVP_GameManager.PlayerVulnerableDice + AllGameText.TurnBanners_MaxReturn + PVP_GameManager.OponentVulnerableDice,
                3, new Vector2(512, 160), Color.Goldenrod, Alpha, GameFont, pointspritebatchtoplayer, true, true);
            // Shows CritcalsEarned over CriticalTarget, the same pair the result screen compares
            // to decide whether the crate opened.
            TextFunctions.DrawJustifiedText(AllGameText.PVPCritManager_Locks + " " + PVP_Critical_Manager.CritcalsEarned + "/" + PVP_Critical_Manager.CriticalTarget,
                3, new Vector2(512, 200), Color.White, Alpha, GameFont, pointspritebatchtoplayer, true, true);
        }
    }
}
