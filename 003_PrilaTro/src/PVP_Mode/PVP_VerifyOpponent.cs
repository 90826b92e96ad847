/*
 * Checks the loaded PVP opponent hero and its pet monsters against level and health limits, and
 * rewrites any values that fall outside them. The hero's level is capped at 99 and its maximum
 * health is replaced by the value VerifyHP_T_XP recomputes. Each occupied pet slot is capped the
 * same way, held to the hero's level and given health from its monster template. A hero or pet
 * level above 99 sets a flag that at the end strips held items and all but the first two active
 * dice from the hero and its pets. Everything works in place on PVP_GameManager.PVPOpponentHero,
 * so that hero must be loaded first.
 */
namespace PrilaTro.PVP_Mode
{
    internal class PVP_VerifyOpponent
    {
        internal static void VerifyOppoenent()
        {
            bool hacked = false;

            if (PVP_GameManager.PVPOpponentHero.battledata.CurrentXPLevel > 99)
            {
                PVP_GameManager.PVPOpponentHero.battledata.CurrentXPLevel = 99;
                hacked = true;
            }

            // Health is recomputed from the already capped level, so a level of 120 is first set
            // to 99 and the health for level 99 is what gets compared.
            int HPCount = (int)PVP_GameManager.PVPOpponentHero.battledata.VerifyHP_T_XP(PVP_GameManager.PVPOpponentHero.herotype, true, -1);

            // On a mismatch, max health, starting health and the health bar are all rebuilt from
            // the same value so the three stay consistent.
            if (HPCount != PVP_GameManager.PVPOpponentHero.battledata.MaxHealth)
            {
                PVP_GameManager.PVPOpponentHero.battledata.MaxHealth = HPCount;

                PVP_GameManager.PVPOpponentHero.battledata.SetStartingHealth(HPCount);

                PVP_GameManager.PVPOpponentHero.battledata.characterhealthbar = new CharacterHealthBar(HPCount);
            }

            for (int k = 0; k < PVP_GameManager.PVPOpponentHero.PetMonsters.Length; k++)
            {
                // Slots with MonsterID -1 or no pet object are skipped in this pass.
                if ((PVP_GameManager.PVPOpponentHero.PetMonsters[k].MonsterID != -1) && (PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster != null))
                {
                    if (PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.CurrentXPLevel > 99)
                    {
                        PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.CurrentXPLevel = 99;
                        hacked = true;
                    }
                    
                    // Pets are held to the hero's level. This clamp does not set the hacked flag;
                    // only the 99 cap does. Example: with the hero at 20, a pet at 25 becomes 20.
                    if (PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.CurrentXPLevel > PVP_GameManager.PVPOpponentHero.battledata.CurrentXPLevel)
                    {
                        PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.CurrentXPLevel = PVP_GameManager.PVPOpponentHero.battledata.CurrentXPLevel;
                    }

                    if (PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.CurrentXPLevel > PVP_GameManager.PVPOpponentHero.battledata.CurrentXPLevel + 3)
                    {
                        PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.CurrentXPLevel = PVP_GameManager.PVPOpponentHero.battledata.CurrentXPLevel + 3;
                    }

                    HPCount = 0;

                    // The level-up HP bonus is copied from the monster template before the
                    // recompute, so a stored pet value cannot change the result.
                    PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.HPBonusForLevelUp = MonsterData.monstersdataobjects[PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.TemplateCharacterArrayIndexID].HPBonusForLevelUp;

                    HPCount = PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.VerifyHP_T_XP(HeroType.Roboto, false, PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.TemplateCharacterArrayIndexID);

                    // Pets are compared against max health plus 50. Example: a stored 200 with a
                    // computed 250 leaves the pet alone, while a computed 240 sets max and
                    // starting health to 240.
                    if (HPCount != PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.MaxHealth + 50)
                    {
                        PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.MaxHealth = HPCount;

                        PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.SetStartingHealth(HPCount);

                        PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.characterhealthbar = new CharacterHealthBar(HPCount);
                    }
                }
            }

            if (hacked == true)
            {
                if (PVP_GameManager.PVPOpponentHero.battledata.itemsheld != null)
                {
                    for (int k = 0; k < PVP_GameManager.PVPOpponentHero.battledata.itemsheld.items.Length; k++)
                    {
                        PVP_GameManager.PVPOpponentHero.battledata.itemsheld.items[k].ItemID = -1;
                    }
                }

                // Only slots from index 2 on are cleared, so with five slots the first two dice
                // stay and slots 2, 3 and 4 become None.
                if (PVP_GameManager.PVPOpponentHero.battledata.ActiveDiceList != null)
                {
                    for (int k = 0; k < PVP_GameManager.PVPOpponentHero.battledata.ActiveDiceList.Length; k++)
                    {
                        if (k > 1)
                        {
                            PVP_GameManager.PVPOpponentHero.battledata.ActiveDiceList[k] = DiceType.None;
                        }
                    }
                }

                for (int k = 0; k < PVP_GameManager.PVPOpponentHero.PetMonsters.Length; k++)
                {
                    // Pets get the same treatment as the hero: their items are cleared and every
                    // die after the first two is set to None.
                    if (PVP_GameManager.PVPOpponentHero.PetMonsters[k].MonsterID != -1)
                    {
                        if (PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster != null)
                        {
                            for (int q = 0; q < PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.itemsheld.items.Length; q++)
                            {
                                PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.itemsheld.items[q].ItemID = -1;
                            }
                        }

                        // Like the items loop, this part checks petmonster for null
                        // first.
                        if ((PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster != null) && (PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.ActiveDiceList != null))
                        {
                            for (int q = 0; q < PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.ActiveDiceList.Length; q++)
                            {
                                if (q > 1)
                                {
                                    PVP_GameManager.PVPOpponentHero.PetMonsters[k].petmonster.battledata.ActiveDiceList[q] = DiceType.None;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
