namespace PrilaTro
{
    /// <summary>
    /// The customization screen's dice HUD: the frame holding the character's dice, sliding up
    /// onto the screen and back down.
    /// </summary>
    class Customization_DiceHUDController
    {
        public Customization_DiceHUDFrameOffsetManager DiceFrameOffsetManager = new Customization_DiceHUDFrameOffsetManager();

        public void UpdateDiceHUD(float DeltaTime)
        {
            DiceFrameOffsetManager.UpdateLerp(DeltaTime);
        }
    }
}
