namespace PrilaTro
{
    /// <summary>
    /// The note over the tapped enemy telling how much more (or less) damage the active character
    /// deals it, e.g. "+100" for fire against forest: it shows when an enemy is picked and slides
    /// off when the battle ends.
    /// </summary>
    public class CharacterDamagePercentOverlay
    {
        string PercentText = "";
        LerpHandler_Float alpha = new LerpHandler_Float();

        public void SetUpCharacterDamagePercentOverlay()
        {
            PercentText = "";
            alpha.SetLerp(true, 0, 0, 0.3f);
        }

        public void newEnemyTapped()
        {
            PercentText = Element_EffectsCalculator.S_ElementModifier;
            alpha.SetLerp(true, 1, 0, 0.3f);
        }

        public void LerpOffScreen()
        {
            alpha.SetLerp(false, 0, alpha.Value, 0.3f);
        }

        public void UpdateCharacterDamagePercentOverlay(float DeltaTime)
        {
            alpha.UpdateLerpHandler(DeltaTime);
        }
    }
}
