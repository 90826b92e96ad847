namespace PrilaTro
{
    /// <summary>
    /// What a hero's level-up opened, read off GameBalancing_HeroUpgradeUnlocks: the dice slots,
    /// combat (primary) monster slots and storage (backup) monster slots whose unlock level was
    /// passed, and for each kind how many levels away the next one is (0 when none is left).
    /// </summary>
    public class NewDiceSlotsUnlockedScreen
    {
        public int ClosestBackUpMonsterSlotUnlock;
        public int ClosestDiceSlotUnlock;
        public string ClosestDiceSlotUnockCharacter;
        public int ClosestPrimaryMonsterSlotUnlock;
        public int DiceslotsUnlocked;
        public string HeroName;
        public int NewPrimaryMonsterSlotsUnlocked;
        public int newBackUpMonsterSLotsUnlocked;

        /// <summary>
        /// The unlock tables hold at most 17 steps; past its end a table answers -1.
        /// </summary>
        const int UnlockSteps = 17;

        internal void SetUpNewDiceSlotsUnlocked(Hero hero, int LevelBefore)
        {
            HeroName = hero.CharacterName;
            ClosestDiceSlotUnockCharacter = hero.CharacterName;
            DiceslotsUnlocked = CountUnlocks(hero, 0, LevelBefore, out ClosestDiceSlotUnlock);
            NewPrimaryMonsterSlotsUnlocked = CountUnlocks(hero, 1, LevelBefore, out ClosestPrimaryMonsterSlotUnlock);
            newBackUpMonsterSLotsUnlocked = CountUnlocks(hero, 2, LevelBefore, out ClosestBackUpMonsterSlotUnlock);
        }

        static int CountUnlocks(Hero hero, int Table, int LevelBefore, out int Closest)
        {
            int Level = hero.battledata.CurrentXPLevel;
            int Unlocked = 0;
            Closest = 0;
            for (int step = 0; step < UnlockSteps; step++)
            {
                int UnlockLevel = GameBalancing_HeroUpgradeUnlocks.GetUpgradeUnlockLevelsForHeroes(hero, step, Table);
                if (UnlockLevel > LevelBefore && UnlockLevel <= Level)
                {
                    Unlocked++;
                }
                else if (UnlockLevel > Level && (Closest == 0 || UnlockLevel - Level < Closest))
                {
                    Closest = UnlockLevel - Level;
                }
            }
            return Unlocked;
        }
    }
}
