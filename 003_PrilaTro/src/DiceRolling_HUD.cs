using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// The tint of the dice tray: the party's colour while the player rolls, the enemies' while a
    /// monster rolls; Flash lightens it for a moment.
    /// </summary>
    public class DiceRolling_HUD : GameObject
    {
        public void SetDiceRollingHUDClr(bool PlayerTurn, bool Flash)
        {
            Color Target = PlayerTurn ? new Color(0.3f, 0.5f, 1f) : new Color(1f, 0.3f, 0.3f);
            if (Flash)
            {
                SetColours(false, 0.3f, 1f, 1f, 1f, Target.R / 255f, Target.G / 255f, Target.B / 255f);
            }
            else
            {
                SetColoursToXNAColours(true, Target);
            }
        }
    }
}
