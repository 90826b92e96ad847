namespace PrilaTro.PVP_Mode
{
    /// <summary>
    /// Checked before a battle starts, not again on the result.
    /// </summary>
    internal class PVP_OpponentShield
    {
        // assumption made that the opponent has landed that hit alreadt

        // every time the trophy dice count is downloaded (which is upon opening the leaderboard page right now)
            // check to see if they have 0 dice left

        // or every time a battle is won or lost, set to -1 or 0 depending on what the opponent has

        // and especially before you enter a battle with the opponent.
        // Not. just. after.

        // there was a constant gained shield issue;
        // now that we're presence checking at the battle initializer, I took out the 2nd check at result

        internal static void CheckShieldActiveOnOpponent()
        {
            // Reset first so a shield from an earlier opponent does not carry over.
            PVP_GameManager.OppoenentShieldActive = false;

            // Only exactly zero vulnerable dice gives a shield; negative values leave it off.
            if (PVP_GameManager.OponentVulnerableDice == 0)
            {
                PVP_GameManager.OppoenentShieldActive = true;
            }
        }
    }
}
