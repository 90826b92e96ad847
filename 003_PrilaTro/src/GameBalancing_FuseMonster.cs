/*
 * Applies a fusion to a player's monster. Fusing a copy of the same template raises its rank. Any
 * other fusion, or a same-template fusion already at the rank cap, becomes an XP boost based on
 * element match and the fused monster's rarity. The rank and the XP bar on the monster are changed
 * in place.
 */
using Microsoft.Xna.Framework;
using System;

namespace PrilaTro
{
    class GameBalancing_FuseMonster
    {

        static float XPPerMonsterAbsorbed = 30f;
        static float AdditionalMultiplierPerLevelOfRarity = 0.3f;
        static float MultiplierForMathingSameElement = 1.2f;

        internal static bool SetFuaionXPBoost_DidThisMonsterJustRankUp(Monster PlayerMonster, int FusionID, out int XPGained)
        {
            XPGained = 0;
            bool RankedUPMonster = false;
            if(FusionID == PlayerMonster.TemplateCharacterArrayIndexID) // Same monster so upgrade like sticker
            {

                RankedUPMonster = true;
                // Rank is capped at 4. A fusion that would pass the cap undoes the rise and falls
                // through to the XP path, and only a real rise counts toward the enhancement stat.
                PlayerMonster.Rank_WorstZero_S5 = PlayerMonster.Rank_WorstZero_S5 + 1;
                if(PlayerMonster.Rank_WorstZero_S5 > 4)
                {
                    RankedUPMonster = false;
                    PlayerMonster.Rank_WorstZero_S5 = 4;
                }
                else
                {
                    Player.Stat_NumberOfTimesSameMonsterEnhanced = Player.Stat_NumberOfTimesSameMonsterEnhanced + 1;
                }

                PlayerMonster.Rank_WorstZero_S5 = Math.Min(PlayerMonster.Rank_WorstZero_S5, 4);

            }


            if((RankedUPMonster == false))
            {
                float Multiplier  = 1.0f;

                if(PlayerMonster.battledata.ElementType == MonsterData.monstersdataobjects[FusionID].element)
                {
                    Multiplier += MultiplierForMathingSameElement;
                }

                // The multiplier starts at 1, adds 1.2 for a matching element and 0.3 per rarity
                // above 1. Same element and rarity 3 give 2.8, so 84 XP plus ValueForXpToGoUpBy.
                Multiplier += AdditionalMultiplierPerLevelOfRarity * (MonsterData.monstersdataobjects[FusionID].Rarity -1);


                // XPGained is truncated to int, while the rebuilt bar receives the same sum as a
                // float.
                XPGained =(int)((Multiplier * XPPerMonsterAbsorbed) + PlayerMonster.battledata.xpbar.ValueForXpToGoUpBy);
                
                PlayerMonster.battledata.xpbar.CreateNewXPBar(PlayerMonster.battledata.CurrentXPProgressInToThisLevel, (Multiplier * XPPerMonsterAbsorbed) + PlayerMonster.battledata.xpbar.ValueForXpToGoUpBy, PlayerMonster.battledata.xpbar.vLocation, PlayerMonster.battledata.CurrentXPLevel, 1.5f);

                // Read after the bar is rebuilt, so the level gain reflects the added XP.
                PlayerMonster.battledata.LevelUpBy = PlayerMonster.battledata.xpbar.GetNewMonsterLevel();


            }


            return RankedUPMonster;
        }

        internal static int GetNewMonsterLevel(Monster PlayerMonster, int FusionID)
        {
            int result = 0;

            float Multiplier = 1.0f;

            if (PlayerMonster.battledata.ElementType == MonsterData.monstersdataobjects[FusionID].element)
            {
                Multiplier += MultiplierForMathingSameElement;
            }

            Multiplier += AdditionalMultiplierPerLevelOfRarity * (MonsterData.monstersdataobjects[FusionID].Rarity - 1);

            return result;
        }


    }
}
