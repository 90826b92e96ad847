/*
 * Keeps a static list of opponents met in PVP, ordered so the most recently seen is last, and
 * saves it. AddEntryToSavedPVPEnemies reads the current opponent from PVP_GameManager and records
 * the hero, then each pet assigned to its party, through AddHero. It then calls the save system.
 * AddHero fills the shared static oppData, trims the list at maxSize, and either appends the entry
 * or moves an equal existing entry to the end.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaTro
{
    public struct OpponentData
    {
        public int ID;
        public bool isHero;
        public string name;
        public Vector3 colour;

        public OpponentData(int _ID, bool _isHero, string _name, Vector3 _colour)
        {
            ID = _ID;
            isHero = _isHero;
            name = _name;
            colour = _colour;
        }
    }

    class PVPStructManager
    {
        /// <summary>
        /// Cap on oppDatas. When it is reached, AddHero drops index 0, the oldest entry.
        /// </summary>
        public static int maxSize = 200;
        public static OpponentData oppData;
        public static List<OpponentData> oppDatas = new List<OpponentData> { };
        public static bool isHero;
        internal static void AddEntryToSavedPVPEnemies()
        {
            string OpponentDisplayName = PVP_GameManager.OpponentDisplayName;
            int MonsterTemplateArrayIndexID = PVP_GameManager.PVPOpponentHero.TemplateCharacterArrayIndexID;
            Vector3 PVPOpponentHero_SecondaryColour = PVP_GameManager.PVPOpponentHero.battledata.SecondaryColour;
            
            // always update hero
            isHero = true;
            AddHero(MonsterTemplateArrayIndexID, isHero, OpponentDisplayName, PVPOpponentHero_SecondaryColour);
            
            // Only add those monsters that are in play on your scrolling dungeon
            for (int f = 0; f < PVP_GameManager.PVPOpponentHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; f++)
            {
                // A slot value above -1 is an index into PetMonsters. Every pet entry is stored
                // with isHero false, under the opponent's display name and secondary colour.
                if (PVP_GameManager.PVPOpponentHero.PetMonstersAssignToParty_IndexFromPetMonsters[f] > -1)
                {
                    MonsterTemplateArrayIndexID = PVP_GameManager.PVPOpponentHero.PetMonsters[PVP_GameManager.PVPOpponentHero.PetMonstersAssignToParty_IndexFromPetMonsters[f]].MonsterID;
                    isHero = false;
                    AddHero(MonsterTemplateArrayIndexID, isHero, OpponentDisplayName, PVPOpponentHero_SecondaryColour);
                }
            }
            PrilaTro.SaveSystem.ScrollingWorldSaveSystem.SaveSeenEnemiesStructArrayAndIndex(0);
        }

        public static void AddHero(int _ID, bool _isHero, string _name, Vector3 _colour)
        {
            oppData.ID = _ID;
            oppData.isHero = _isHero;
            oppData.name = _name;
            oppData.colour = _colour;

            // remove first if list getting too big
            if (oppDatas.Count >= maxSize)
            {
                oppDatas.RemoveAt(0);
            }

            // Contains uses the struct's default field-by-field equality, so a match needs the
            // same ID, isHero, name and colour. For example, the same monster ID under a different
            // opponent name counts as a new entry.
            if (!oppDatas.Contains(oppData))
            {
                // if not hero, update hero to false;
                if (!_isHero)
                {
                    oppData.isHero = false;
                }
                oppDatas.Add(oppData);
            }
            else
            {
                // An existing equal entry is moved to the end, which keeps the list in order of
                // last sighting.
                oppDatas.RemoveAt(oppDatas.IndexOf(oppData));
                oppDatas.Add(oppData);
            }
        }
    }
}
