namespace PrilaTro
{
    /// <summary>
    /// How much poison a character carries; battle data clears it to 0 at the start of each game.
    /// </summary>
    public class CharacterPoisonStatus
    {
        public int PoisonValue;

        public void SetUpCharacterPoisonStatus(int Poison)
        {
            PoisonValue = Poison;
        }
    }
}
