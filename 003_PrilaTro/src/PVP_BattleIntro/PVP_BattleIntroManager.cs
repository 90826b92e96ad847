using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.PVP_Mode;

namespace PrilaTro.PVP_BattleIntro
{
    /// <summary>
    /// The stakes banner before a PVP battle: the player's trophy dice at stake, the most the
    /// battle can return (the opponent's dice at stake), and whether it is a revenge battle. It
    /// slides in, stays until a tap or a few seconds pass, and slides out.
    /// </summary>
    public class PVP_BattleIntroManager
    {
        const float ShowTime = 3f;
        LerpHandler_Float lerper = new LerpHandler_Float();
        float Timer;
        bool Exiting;

        public PVP_BattleIntroManager()
        {
            lerper.SetLerp(true, 0, Game1.ReferenceScreenRes.X, 0.5f);
        }

        /// <summary>
        /// True once the banner has left the screen.
        /// </summary>
        public bool UpdatePVPBattleIntro(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            Timer += DeltaTime;
            lerper.UpdateLerpHandler(DeltaTime);
            if (!Exiting && (Timer > ShowTime || (Timer > 0.5f && MultiTouchTapArray[0].X >= 0)))
            {
                Exiting = true;
                lerper.SetLerp(false, -Game1.ReferenceScreenRes.X, 0, 0.5f);
            }
            return Exiting && lerper.Value == lerper.TargetValue;
        }

        public void DrawPVPBattleIntro(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont)
        {
            Vector2 Centre = new Vector2(512 + lerper.Value, 300);
            if (PVPBattleRecord_Manager.ThisIsARevengeBattle)
            {
                TextFunctions.DrawJustifiedText(AllGameText.TurnBanners_RevengeBattle, 6, Centre - new Vector2(0, 70), new Color(1, 0.2f, 0.2f), 1, GameFont, pointspritebatchtoplayer, true, true);
            }
            TextFunctions.DrawJustifiedText(PVP_GameManager.OpponentDisplayName, 5, Centre, Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
            TextFunctions.DrawJustifiedText(AllGameText.TurnBanners_DiceStakes + PVP_GameManager.PlayerVulnerableDice + AllGameText.TurnBanners_MaxReturn + PVP_GameManager.OponentVulnerableDice,
                4, Centre + new Vector2(0, 70), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
        }
    }
}
