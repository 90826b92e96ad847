/*
 * Forces dice loadouts back into allowed values by overwriting any slot that holds a dice type it
 * may not have with DiceType.Attack. VallidatDice applies a first-slot rule to the selected local
 * hero and hands the battle data of each party pet to DiceSetBibleChecker. When PVP is active, it
 * also checks the opponent hero and all of that hero's pets. DiceSetBibleChecker applies the same
 * first-slot rule and, for monsters, compares slots against the template's unlockable dice list.
 * All corrections are made in place on the arrays passed in.
 */
using System;
using System.Linq;

namespace PrilaTro.Vallidation
{
    class Vallidator
    {
        internal static void VallidatDice(Player localplayer, int SellectedLocalPlayerID)
        {
            //Hero Validation
            if (!Dice.DoesThisDiceTypeRollAOne(localplayer.heroes[SellectedLocalPlayerID].battledata.ActiveDiceList[0]))
            {
                // The hero's first slot must hold a dice type that can roll a one, or it is reset
                // to Attack; this is the only hero slot checked here.
                localplayer.heroes[SellectedLocalPlayerID].battledata.ActiveDiceList[0] = DiceType.Attack;
            }
            for (int i = 0; i < localplayer.heroes[SellectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                // A negative entry marks an empty party slot; otherwise the value indexes
                // PetMonsters, and that pet is checked as a monster against its own template.
                if (localplayer.heroes[SellectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                {
                    DiceSetBibleChecker(localplayer.heroes[SellectedLocalPlayerID].PetMonsters[localplayer.heroes[SellectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata,
                        true, localplayer.heroes[SellectedLocalPlayerID].PetMonsters[localplayer.heroes[SellectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.TemplateCharacterArrayIndexID);
                }

                //pvp
                if (Game1.PVP_Active)
                {
                    // This block sits inside the party-slot loop, so it runs once per party slot,
                    // and with zero slots the opponent is not checked.
                    if (!Dice.DoesThisDiceTypeRollAOne(PVP_GameManager.PVPOpponentHero.battledata.ActiveDiceList[0]))
                    {
                        PVP_GameManager.PVPOpponentHero.battledata.ActiveDiceList[0] = DiceType.Attack;
                    }
                    // Every opponent pet in PetMonsters is checked, not only assigned ones, and
                    // DiceSetBibleChecker repeats the slot-0 rule before its slot scan.
                    for (int j = 0; j < PVP_GameManager.PVPOpponentHero.PetMonsters.Length; j++)
                    {
                        if (!Dice.DoesThisDiceTypeRollAOne(PVP_GameManager.PVPOpponentHero.PetMonsters[j].petmonster.battledata.ActiveDiceList[0]))
                        {
                            PVP_GameManager.PVPOpponentHero.PetMonsters[j].petmonster.battledata.ActiveDiceList[0] = DiceType.Attack;
                        }
                        DiceSetBibleChecker(PVP_GameManager.PVPOpponentHero.PetMonsters[j].petmonster.battledata,
    true, PVP_GameManager.PVPOpponentHero.PetMonsters[j].petmonster.TemplateCharacterArrayIndexID);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when at least one slot was replaced with Attack. A
        /// TemplateCharacterArrayIndexID of 0 or less skips every check and returns false. Example:
        /// with LockedDice 2 and six slots, slot 0 gets the roll-a-one rule, slots 2 to 5 get the
        /// template list check, and slot 1 is not examined.
        /// </summary>
        internal static bool DiceSetBibleChecker(BattleData battledata, bool IsMonter, int TemplateCharacterArrayIndexID)
        {
            bool VallidationFailed = false;
            // This is reset for each slot inside the loop.
            bool VallidationID_Good = false;

            if (TemplateCharacterArrayIndexID > 0)
            {
                if (!Dice.DoesThisDiceTypeRollAOne(battledata.ActiveDiceList[0]))
                {
                    battledata.ActiveDiceList[0] = DiceType.Attack;
                    VallidationFailed = true;
                }


                // Non-monsters stop after the slot-0 rule.
                if (IsMonter)
                {
                    // Check all helid dice IDs for hacks
                    for (int i = MonsterData.monstersdataobjects[TemplateCharacterArrayIndexID].LockedDice; i < battledata.ActiveDiceList.Length; i++)
                    {
                        VallidationID_Good = false;
                        // Placeholder values (empty, locked, none, forever-inactive) are accepted
                        // without consulting the template.
                        if (battledata.ActiveDiceList[i] == DiceType.EmptySlot ||
                            battledata.ActiveDiceList[i] == DiceType.Locked ||
                            battledata.ActiveDiceList[i] == DiceType.None ||
                            battledata.ActiveDiceList[i] == DiceType.InactiveDice_LockedForever
                            )
                        { VallidationID_Good = true; }

                        else
                        {
                            // Count() is the LINQ extension from System.Linq; the scan continues
                            // after a match, but the flag only changes from false to true.
                            for (int j = 0; j < MonsterData.monstersdataobjects[TemplateCharacterArrayIndexID].UnlockableDiceList.Count(); j++)
                            {
                                if (!VallidationID_Good && MonsterData.monstersdataobjects[TemplateCharacterArrayIndexID].UnlockableDiceList[j] == battledata.ActiveDiceList[i])
                                {
                                    VallidationID_Good = true;

                                }
                            }
                        }

                        // A slot that matched nothing is overwritten with Attack, and the whole
                        // call reports failure.
                        if (!VallidationID_Good)
                        {
                            VallidationFailed = true;
                            battledata.ActiveDiceList[i] = DiceType.Attack;

                        }

                    }

                }
            }
            return VallidationFailed;
        }
    }
}
