/*
 * Works out the player level at which each dice slot of a hero or pet monster unlocks, and turns
 * that level into two display strings. Primary slots go through GetDiceSlotUnlockLevel, which
 * tries the hero or monster balancing data first and falls back to a small default table for
 * heroes. Backup slots go through GetDefaultBackUpDiceSlotUnlockLevel, which uses a per-hero-type
 * override table, a default hero table, or one of several monster tables chosen from the monster's
 * rarity and ID. The lookups shown here use 0 as their "nothing found" value, and that 0 triggers
 * each fallback. Slot indexes outside a table also come back as 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;


namespace PrilaTro
{
    /// <summary>
    /// Holds no state of its own: all members are static and read only their arguments plus shared
    /// game data, such as MonsterData and the character-select state.
    /// </summary>
    static class DiceUnlockingCalculator
    {
        /// <summary>
        /// This function calculates which dice are unlocked, and what level they need to be unlocked at for each hero.
        /// </summary>
        /// <param name="hero"></param>
        /// <param name="SelectedMonsterCOntrollerID"></param>
        /// <param name="DiceSlotLevel"></param>
        internal static void CheckDiceSlotsUnlocked(BattleData battledata, out string st, out string st2, Hero hero, bool isHero, int SelectedMonsterControllerID, int DiceSlotLevel)
        {
            int UnlockLevel = 0;

            // The pet-monster branch indexes hero.PetMonsters with SelectedMonsterControllerID, so
            // that index must be valid for this hero's pet list.
            if (isHero)
            {
                // GetDiceSlotUnlockLevel picks its branch by the runtime type of the object it
                // receives, not by isHero, so passing the Hero here selects the hero tables.
                UnlockLevel = DiceUnlockingCalculator.GetDiceSlotUnlockLevel(DiceSlotLevel, isHero, hero, SelectedMonsterControllerID); //this is for the hero dice
            }
            else //is pet monster
            {

                // The pet's petmonster object is passed rather than the controller, so its type
                // and TemplateCharacterArrayIndexID drive the monster lookup.
                UnlockLevel = DiceUnlockingCalculator.GetDiceSlotUnlockLevel(DiceSlotLevel, isHero, hero.PetMonsters[SelectedMonsterControllerID].petmonster, SelectedMonsterControllerID);//Get dice unlocked level
            }
            // Both out strings are assigned on every path: st is the fixed availability text and
            // st2 appends the number, so an unlock level of 10 shows as the level text followed by
            // 10, and a -1 from a table shows as -1.
            st = AllGameText.DiceUnlockingCalculator_Available;
            st2 = AllGameText.DiceUnlockingCalculator_Level + UnlockLevel;


        }



        /// <summary>
        /// This if for the backup dice
        /// </summary>
        /// <param name="hero"></param>
        /// <param name="SelectedMonsterCOntrollerID"></param>
        /// <param name="DiceSlotLevel"></param>
        internal static void CheckBackUpDiceUnlcoked(BattleData battledata, out string st, out string st2,Hero hero, bool isHero, int SelectedMonsterControllerID, int DiceSlotLevel)
        {

            int UnlockLevel = 0;



            // Passing -100 makes the callee read the pet controller index from
            // CharacterSelect.SelectedPetMonsterControllerID, so the SelectedMonsterControllerID
            // argument does not change the result.
            UnlockLevel = DiceUnlockingCalculator.GetDefaultBackUpDiceSlotUnlockLevel(DiceSlotLevel, isHero, hero, -100);



            // The wrong-button sound plays on each call, before the strings are set, whatever
            // level was computed.
            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Wrong);
            st = AllGameText.DiceUnlockingCalculator_Available;
            st2 = AllGameText.DiceUnlockingCalculator_Level + UnlockLevel;
           

        }


        /// <summary>
        /// Returns the backup-slot unlock level for the hero or for one of its pet monsters; for a
        /// pet, the controller index picks the entry in hero.PetMonsters.
        /// </summary>
        public static int GetDefaultBackUpDiceSlotUnlockLevel(int DiceLevel, bool isHero, Hero hero, int SeletectedPetMonsterController = -100)
        {

            int UnlockLevel = 0;



            // -100 is the sentinel for "use the pet currently selected on the character-select
            // screen".
            if (SeletectedPetMonsterController == -100)
            {
                SeletectedPetMonsterController = CharacterSelect.SelectedPetMonsterControllerID;
            }


            if (isHero) //this is for the hero dice
            {



                // The per-hero-type override comes first. A result of 0 means no override, so a
                // hero type without a table, or a slot index above 14, is decided by the default
                // table. Pixy's -1 entries are nonzero and are kept.
                UnlockLevel = DiceUnlockingCalculator.DoesThisHeroHaveCustomLevels(hero.herotype, DiceLevel); //first check if there is custom level changes


                if (UnlockLevel == 0)
                {
                    UnlockLevel = DiceUnlockingCalculator.GetDefaultBackUpDIceSlotsUlockLevelsForHero(DiceLevel); // if not, just get a default level
                }


            }
            else //for monster dice
            {

                // The cost set comes from the monster's rarity and ID. For example, a common
                // monster with ID 7 gets set 1, and slot 3 then unlocks at level 15.
                int CostSet = GetUnlockLevelForMonster(hero.PetMonsters[SeletectedPetMonsterController]);


                UnlockLevel = DiceUnlockingCalculator.GetDefaultBackUpDIceSlotsUlockLevelsForMonster(CostSet, DiceLevel);



            }


            return UnlockLevel;
        }



        /// <summary>
        /// Default backup table for heroes: slots 0 to 14 map to 2, 4, 6, 8, 10, 12, 15, 20, 25,
        /// 30, 40, 50, 65, 80 and 99, and any other index stays 0.
        /// </summary>
        internal static int GetDefaultBackUpDIceSlotsUlockLevelsForHero(int DiceLevel)
        {
            int UnlockLevel = 0;


            switch (DiceLevel) // this i the default levels
            {


                case 0:
                    UnlockLevel = 2;
                    break;
                case 1:
                    UnlockLevel = 4;
                    break;
                case 2:
                    UnlockLevel = 6;
                    break;
                case 3:
                    UnlockLevel = 8;
                    break;
                case 4:
                    UnlockLevel = 10;
                    break;
                case 5:
                    UnlockLevel = 12;
                    break;
                case 6:
                    UnlockLevel = 15;
                    break;
                case 7:
                    UnlockLevel = 20;
                    break;

                case 8:
                    UnlockLevel = 25;
                    break;
                case 9:
                    UnlockLevel = 30;
                    break;
                case 10:
                    UnlockLevel = 40;
                    break;
                case 11:
                    UnlockLevel = 50;
                    break;
                case 12:
                    UnlockLevel = 65;
                    break;
                case 13:
                    UnlockLevel = 80;
                    break;
                case 14:
                    UnlockLevel = 99;
                    break;

            }


            return UnlockLevel;
        }


        /// <summary>
        /// If the hero has some cutom unlock levels, they are returned here
        /// </summary>
        /// <param name="herotype"></param>
        /// <param name="DiceLevel"></param>
        /// <returns></returns>
        internal static int DoesThisHeroHaveCustomLevels(HeroType herotype, int DiceLevel)
        {
            int Level = 0;



            // Only Pixy has an override table; every other hero type returns 0, so the caller
            // falls back to the defaults. Pixy's slots 0 and 1 give -1, slots 2 to 5 give 4, 6, 8
            // and 10 (each the default of the slot below), and slots 6 to 14 match the default
            // table.
            if (herotype == HeroType.Pixy)
            {
                switch (DiceLevel)
                {
                    case 0:
                        Level = -1;
                        break;
                    case 1:
                        Level = -1;
                        break;
                    case 2:
                        Level = 4;
                        break;
                    case 3:
                        Level = 6;
                        break;
                    case 4:
                        Level = 8;
                        break;
                    case 5:
                        Level = 10;
                        break;
                    case 6:
                        Level = 15;
                        break;
                    case 7:
                        Level = 20;
                        break;

                    case 8:
                        Level = 25;
                        break;
                    case 9:
                        Level = 30;
                        break;
                    case 10:
                        Level = 40;
                        break;
                    case 11:
                        Level = 50;
                        break;
                    case 12:
                        Level = 65;
                        break;
                    case 13:
                        Level = 80;
                        break;
                    case 14:
                        Level = 99;
                        break;
                }
            }


            return Level;
        }



        /// <summary>
        /// This gets which unlock set is used for the monster. This was done like this, because it's easier to change later.
        /// </summary>
        /// <param name="monsterontroller"></param>
        /// <returns></returns>
        internal static int GetUnlockLevelForMonster(Hero_PetMonsterController monsterontroller)
        {
            int CostSet = 0;

            // Each branch computes ((ID % span) * ID) % span + LOWEST_, and the result stays
            // within 0 to 4 for non-negative IDs.
            if (MonsterData.monstersdataobjects[monsterontroller.MonsterID].Rarity == 1) // for common monsters, we get variation of (0, 1) level sets
            {
                int LOWEST_ = 0; int HIGHEST_ = 4;
                // With span 4 this equals ID squared mod 4, which is 0 for even IDs and 1 for odd
                // ones, so common monsters get set 0 or 1. For ID 6: 6 % 4 = 2, 2 * 6 = 12, 12 % 4
                // = 0.
                CostSet = monsterontroller.MonsterID % (HIGHEST_ - LOWEST_); CostSet = CostSet * monsterontroller.MonsterID; CostSet = CostSet % (HIGHEST_ - LOWEST_);
                CostSet = CostSet + LOWEST_;
            }
            else if (MonsterData.monstersdataobjects[monsterontroller.MonsterID].Rarity <4) //for uncommon and rare monsters we get variations of (2, 3)
            {
                int LOWEST_ = 2; int HIGHEST_ = 4;
                // With span 2 the formula reduces to the parity of the ID, so even IDs get set 2
                // and odd IDs get set 3.
                CostSet = monsterontroller.MonsterID % (HIGHEST_ - LOWEST_); CostSet = CostSet * monsterontroller.MonsterID; CostSet = CostSet % (HIGHEST_ - LOWEST_);
                CostSet = CostSet + LOWEST_;
            }
            else // for epic monsters we have (3, 4)
            {
                // For rarity 4 or above, span 2 plus 3 gives set 3 for even IDs and set 4 for odd
                // IDs. For ID 9: 9 % 2 = 1, 1 * 9 = 9, 9 % 2 = 1, plus 3 gives 4.
                int LOWEST_ = 3; int HIGHEST_ = 5;
                CostSet = monsterontroller.MonsterID % (HIGHEST_ - LOWEST_); CostSet = CostSet * monsterontroller.MonsterID; CostSet = CostSet % (HIGHEST_ - LOWEST_);
                CostSet = CostSet + LOWEST_;
            }


            return CostSet;
        }

        /// <summary>
        /// Holds one backup-slot table per cost set 0 to 5, each covering slots 0 to 14. The if
        /// blocks are independent, and an unmatched cost set or slot leaves the result at 0. Sets
        /// 1, 2, 3 and 5 also return 0 for slot 0, the same value as no match, while sets 0 and 4
        /// start slot 0 at 2.
        /// </summary>
        internal static int GetDefaultBackUpDIceSlotsUlockLevelsForMonster(int CostSet, int DiceLevel)
        {
            int UnlockLevel = 0;

            // Set 0 rises in steps of 5 from slot 1 (5 up to 65 at slot 13) and ends at 75 for
            // slot 14.
            if (CostSet == 0)
            {
                switch (DiceLevel)
                {

                    case 0:
                        UnlockLevel = 2;
                        break;
                    case 1:
                        UnlockLevel = 5;
                        break;
                    case 2:
                        UnlockLevel = 10;
                        break;
                    case 3:
                        UnlockLevel = 15;
                        break;
                    case 4:
                        UnlockLevel = 20;
                        break;
                    case 5:
                        UnlockLevel = 25;
                        break;
                    case 6:
                        UnlockLevel = 30;
                        break;
                    case 7:
                        UnlockLevel = 35;
                        break;

                    case 8:
                        UnlockLevel = 40;
                        break;
                    case 9:
                        UnlockLevel = 45;
                        break;
                    case 10:
                        UnlockLevel = 50;
                        break;
                    case 11:
                        UnlockLevel = 55;
                        break;
                    case 12:
                        UnlockLevel = 60;
                        break;
                    case 13:
                        UnlockLevel = 65;
                        break;
                    case 14:
                        UnlockLevel = 75;
                        break;

                }
            }



            
            // Set 1 follows set 0's steps of 5 up to 50 at slot 10, then climbs by 10 to 80 and
            // ends at 99.
            if (CostSet == 1)
            {
                switch (DiceLevel)
                {
                    

                    case 0:
                        UnlockLevel = 0;
                        break;
                    case 1:
                        UnlockLevel = 5;
                        break;
                    case 2:
                        UnlockLevel = 10;
                        break;
                    case 3:
                        UnlockLevel = 15;
                        break;
                    case 4:
                        UnlockLevel = 20;
                        break;
                    case 5:
                        UnlockLevel = 25;
                        break;
                    case 6:
                        UnlockLevel = 30;
                        break;
                    case 7:
                        UnlockLevel = 35;
                        break;

                    case 8:
                        UnlockLevel = 40;
                        break;
                    case 9:
                        UnlockLevel = 45;
                        break;
                    case 10:
                        UnlockLevel = 50;
                        break;
                    case 11:
                        UnlockLevel = 60;
                        break;
                    case 12:
                        UnlockLevel = 70;
                        break;
                    case 13:
                        UnlockLevel = 80;
                        break;
                    case 14:
                        UnlockLevel = 99;
                        break;

                }
            }



            // Set 2 is steeper in the middle slots (20 at slot 3, 45 at slot 6) and reaches 99 at
            // slot 14.
            if (CostSet == 2)
            {
                switch (DiceLevel)
                {


                    case 0:
                        UnlockLevel = 0;
                        break;
                    case 1:
                        UnlockLevel = 5;
                        break;
                    case 2:
                        UnlockLevel = 10;
                        break;
                    case 3:
                        UnlockLevel = 20;
                        break;
                    case 4:
                        UnlockLevel = 30;
                        break;
                    case 5:
                        UnlockLevel = 35;
                        break;
                    case 6:
                        UnlockLevel = 45;
                        break;
                    case 7:
                        UnlockLevel = 50;
                        break;

                    case 8:
                        UnlockLevel = 55;
                        break;
                    case 9:
                        UnlockLevel = 60;
                        break;
                    case 10:
                        UnlockLevel = 70;
                        break;
                    case 11:
                        UnlockLevel = 80;
                        break;
                    case 12:
                        UnlockLevel = 85;
                        break;
                    case 13:
                        UnlockLevel = 90;
                        break;
                    case 14:
                        UnlockLevel = 99;
                        break;

                }
            }


            // Set 3 starts the gentlest (2, 5, 10 and 13 for slots 1 to 4), then rises by 10 per
            // slot from 30 at slot 7 to 90 at slot 13.
            if (CostSet == 3)
            {
                switch (DiceLevel)
                {


                    case 0:
                        UnlockLevel = 0;
                        break;
                    case 1:
                        UnlockLevel = 2;
                        break;
                    case 2:
                        UnlockLevel = 5;
                        break;
                    case 3:
                        UnlockLevel = 10;
                        break;
                    case 4:
                        UnlockLevel = 13;
                        break;
                    case 5:
                        UnlockLevel = 18;
                        break;
                    case 6:
                        UnlockLevel = 23;
                        break;
                    case 7:
                        UnlockLevel = 30;
                        break;

                    case 8:
                        UnlockLevel = 40;
                        break;
                    case 9:
                        UnlockLevel = 50;
                        break;
                    case 10:
                        UnlockLevel = 60;
                        break;
                    case 11:
                        UnlockLevel = 70;
                        break;
                    case 12:
                        UnlockLevel = 80;
                        break;
                    case 13:
                        UnlockLevel = 90;
                        break;
                    case 14:
                        UnlockLevel = 99;
                        break;

                }
            }


            // Set 4 matches set 0 through slot 6, then rises by 10 per slot to 80 at slot 11.
            if (CostSet == 4)
            {
                switch (DiceLevel)
                {


                    case 0:
                        UnlockLevel = 2;
                        break;
                    case 1:
                        UnlockLevel = 5;
                        break;
                    case 2:
                        UnlockLevel = 10;
                        break;
                    case 3:
                        UnlockLevel = 15;
                        break;
                    case 4:
                        UnlockLevel = 20;
                        break;
                    case 5:
                        UnlockLevel = 25;
                        break;
                    case 6:
                        UnlockLevel = 30;
                        break;
                    case 7:
                        UnlockLevel = 40;
                        break;

                    case 8:
                        UnlockLevel = 50;
                        break;
                    case 9:
                        UnlockLevel = 60;
                        break;
                    case 10:
                        UnlockLevel = 70;
                        break;
                    case 11:
                        UnlockLevel = 80;
                        break;
                    case 12:
                        UnlockLevel = 85;
                        break;
                    case 13:
                        UnlockLevel = 90;
                        break;
                    case 14:
                        UnlockLevel = 99;
                        break;

                }
            }


            // Set 5 climbs by 10 per slot from slot 2 to slot 7 (10 up to 60), then by 5 per slot
            // to 90 at slot 13.
            if (CostSet == 5)
            {
                switch (DiceLevel)
                {


                    case 0:
                        UnlockLevel = 0;
                        break;
                    case 1:
                        UnlockLevel = 5;
                        break;
                    case 2:
                        UnlockLevel = 10;
                        break;
                    case 3:
                        UnlockLevel = 20;
                        break;
                    case 4:
                        UnlockLevel = 30;
                        break;
                    case 5:
                        UnlockLevel = 40;
                        break;
                    case 6:
                        UnlockLevel = 50;
                        break;
                    case 7:
                        UnlockLevel = 60;
                        break;

                    case 8:
                        UnlockLevel = 65;
                        break;
                    case 9:
                        UnlockLevel = 70;
                        break;
                    case 10:
                        UnlockLevel = 75;
                        break;
                    case 11:
                        UnlockLevel = 80;
                        break;
                    case 12:
                        UnlockLevel = 85;
                        break;
                    case 13:
                        UnlockLevel = 90;
                        break;
                    case 14:
                        UnlockLevel = 99;
                        break;

                }
            }


            return UnlockLevel;
        }






        /// <summary>
        /// Returns the primary-slot unlock level. The branch follows the runtime type of the
        /// object: a Hero goes to the hero balancing lookup with a default-table fallback, and
        /// anything else goes to the monster balancing lookup keyed by its
        /// TemplateCharacterArrayIndexID. isHero and SelectedMonsterCOntrollerID are not read.
        /// </summary>
        public static int GetDiceSlotUnlockLevel(int DiceLevel, bool isHero, SmartObject hero, int SelectedMonsterCOntrollerID)
        {

            int UnlockLevel = 0;


            if (hero is Hero)
            {
            UnlockLevel = GameBalancing_HeroUpgradeUnlocks.GetUpgradeUnlockLevelsForHeroes(hero as Hero, DiceLevel, 0); //First check if the hero has custom unlock levels

            // A 0 from the balancing lookup counts as no custom entry for this slot.
            if (UnlockLevel == 0)
            {
                UnlockLevel = DiceUnlockingCalculator.GetDefaultDIceSlotsUlockLevelsForHero(DiceLevel); //If not found these default levels are loaded
            }
            }
                else
                {
                    UnlockLevel = GameBalancing_MonsterPrimaryDiceSlots.GetDefaultDIceSlotsUlockLevelsForMonster(DiceLevel, hero.TemplateCharacterArrayIndexID);
                }


            return UnlockLevel;
        }

        /// <summary>
        /// Default primary table: slot 0 gives -1, slots 1 to 3 give 5, 10 and 25, and any other
        /// index gives 0, which GetDiceSlotUnlockLevel returns as it is.
        /// </summary>
        public static int GetDefaultDIceSlotsUlockLevelsForHero(int DiceLevel)
        {
            int UnlockLevel = 0;

            //these are default levels, they should be overwritted, but if not found, these default sets "do apply", and the dice slots will just work.
            if (DiceLevel == 0)
            {
                UnlockLevel = -1;
            }
            if (DiceLevel == 1)
            {
                UnlockLevel = 5;
            }
            if (DiceLevel == 2)
            {
                UnlockLevel = 10;
            }
            if (DiceLevel == 3)
            {
                UnlockLevel = 25;
            }

            return UnlockLevel;
        }


    }
}
