namespace PrilaTro
{
    /// <summary>
    /// The one OK button of the customization screen, shared by the screens laid over it: a
    /// static twin of CharacterSelect_OKButton_NonStatic.
    /// </summary>
    public static class CharacterSelect_Customization_OKButton
    {
        static CharacterSelect_OKButton_NonStatic button = new CharacterSelect_OKButton_NonStatic();

        public static void BringOnScreenIfNotALreay(Player localplayer)
        {
            if (button.OKButton == null || button.IsOffScreen())
            {
                button.ActivateNewButton(localplayer);
            }
        }

        public static void LerpOffForNewButton(bool LerpOffForever)
        {
            if (button.OKButton != null)
            {
                button.LerpOffForNewButton(LerpOffForever);
            }
        }
    }
}
