namespace PrilaTro
{
    /// <summary>
    /// A pet slot's MonsterID that names no monster: the slot is empty, or its monster is still
    /// being caught.
    /// </summary>
    public enum SpecialPetMonsterID
    {
        CurrentlyCapturing = -1,
    }
}
