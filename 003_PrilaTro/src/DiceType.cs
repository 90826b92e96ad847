/*
 * Enumerates the kinds of die and the states a die can be in. DiceType numbers its members in
 * consecutive families, mostly made of base, threshold and multiplier variants. Locked and None
 * are set explicitly to 120 and 121, so the Multi families after them keep fixed numbers.
 * DiceStatus is a separate, short sequence starting at 0.
 */
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace PrilaTro
{
   public enum DiceType
   {
        /// <summary>
        /// The Attack family spans 0 to 11: base at 0, the three GreaterThan variants at 1 to 3,
        /// Multiplier1_2 to 1_6 at 4 to 8, and the Multiplier_GreaterThan variants at 9 to 11.
        /// </summary>
        Attack = 0,
        Attack_GreaterThanOne,
        Attack_GreaterThanTwo,
        Attack_GreaterThanThree,
        Attack_Multiplier1_2,
        Attack_Multiplier1_3,
        Attack_Multiplier1_4,
        Attack_Multiplier1_5,
        Attack_Multiplier1_6,
        Attack_Multiplier_GreaterThanOne,
        Attack_Multiplier_GreaterThanTwo,
        Attack_Multiplier_GreaterThanThree,

        /// <summary>
        /// Health repeats the Attack layout twelve values higher, at 12 to 23, so each variant sits
        /// at the same offset in its family; for example, HealthMult1_2 is 16 and
        /// Attack_Multiplier1_2 is 4.
        /// </summary>
        Health,
        Health_GreaterThanOne,
        Health_GreaterThanTwo,
        Health_GreaterThanThree,
        HealthMult1_2,
        HealthMult1_3,
        HealthMult1_4,
        HealthMult1_5,
        HealthMult1_6,
        HealthMult_GreaterThanOne,
        HealthMult_GreaterThanTwo,
        HealthMult_GreaterThanThree,
 
        DigitDiceA,
        DigitDiceB,

        /// <summary>
        /// Poison dice run from 26 to 31 and the Attack Times dice from 32 to 36, which puts
        /// DefenceDice at 37.
        /// </summary>
        PoisonDice,
        PoisonDiceTimesTwo,
        PoisonDiceTimesThree,
        PoisonDiceTimesFour,
        PoisonDiceTimesFive,
        PoisonDieceTimesSix,

        AttackDiceTimestwo,
        AttackDiceTimesThree,
        AttackDiceTimesFour,
        AttackDiceTimesFive,
        AttackDiceTimesSix,

        DefenceDice,

        /// <summary>
        /// The elemental families each repeat the twelve-member Attack layout, followed by five
        /// Times members: Fire covers 38 to 54, Water 55 to 71 and Forest 72 to 88.
        /// </summary>
        Fire_At,
        Fire_At_GreaterThanOne,
        Fire_At_GreaterThanTwo,
        Fire_At_GreaterThanThree,
        Fire_At_Multiplier1_2,
        Fire_At_Multiplier1_3,
        Fire_At_Multiplier1_4,
        Fire_At_Multiplier1_5,
        Fire_At_Multiplier1_6,
        Fire_At_Multiplier_GreaterThanOne,
        Fire_At_Multiplier_GreaterThanTwo,
        Fire_At_Multiplier_GreaterThanThree,

        Fire_AtDiceTimestwo,
        Fire_AtDiceTimesThree,
        Fire_AtDiceTimesFour,
        Fire_AtDiceTimesFive,
        Fire_AtDiceTimesSix,

        Water_At,
        Water_At_GreaterThanOne,
        Water_At_GreaterThanTwo,
        Water_At_GreaterThanThree,
        Water_At_Multiplier1_2,
        Water_At_Multiplier1_3,
        Water_At_Multiplier1_4,
        Water_At_Multiplier1_5,
        Water_At_Multiplier1_6,
        Water_At_Multiplier_GreaterThanOne,
        Water_At_Multiplier_GreaterThanTwo,
        Water_At_Multiplier_GreaterThanThree,


        Water_AtDiceTimestwo,
        Water_AtDiceTimesThree,
        Water_AtDiceTimesFour,
        Water_AtDiceTimesFive,
        Water_AtDiceTimesSix,


        Forest_At,
        Forest_At_GreaterThanOne,
        Forest_At_GreaterThanTwo,
        Forest_At_GreaterThanThree,
        Forest_At_Multiplier1_2,
        Forest_At_Multiplier1_3,
        Forest_At_Multiplier1_4,
        Forest_At_Multiplier1_5,
        Forest_At_Multiplier1_6,
        Forest_At_Multiplier_GreaterThanOne,
        Forest_At_Multiplier_GreaterThanTwo,
        Forest_At_Multiplier_GreaterThanThree,

        Forest_AtDiceTimestwo,
        Forest_AtDiceTimesThree,
        Forest_AtDiceTimesFour,
        Forest_AtDiceTimesFive,
        Forest_AtDiceTimesSix,


        /// <summary>
        /// Stun, BlockStun and Pheonix dice occupy 89 to 99, 100 to 106 and 107 to 117. The number
        /// in each Roll name is not the enum value, and the suffixes skip numbers, so a value
        /// cannot be worked out from its suffix.
        /// </summary>
        StunDice_Roll20,
        StunDice_Roll19,
        StunDice_Roll18,
        StunDice_Roll17,
        StunDice_Roll16,
        StunDice_Roll15,
        StunDice_Roll14,
        StunDice_Roll12,
        StunDice_Roll10,
        StunDice_Roll8,
        StunDice_Roll6,

 
        BlockStun_Roll_10,
        BlockStun_Roll_6,
        BlockStun_Roll_5,
        BlockStun_Roll_4,
        BlockStun_Roll_3,
        BlockStun_Roll_2,
        BlockStun_Roll_1,

        PheonixDice_Roll20,
        PheonixDice_Roll19,
        PheonixDice_Roll18,
        PheonixDice_Roll17,
        PheonixDice_Roll16,
        PheonixDice_Roll15,
        PheonixDice_Roll14,
        PheonixDice_Roll13,
        PheonixDice_Roll12,
        PheonixDice_Roll11,
        PheonixDice_Roll10,

        /// <summary>
        /// InactiveDice_LockedForever is 118 and EmptySlot is 119, so the explicit Locked = 120
        /// agrees with counting. Adding any member above this point would push EmptySlot to 120,
        /// the same value as Locked, and C# accepts that duplicate silently as an alias.
        /// </summary>
        InactiveDice_LockedForever,
        EmptySlot,
        Locked = 120,
        /// <summary>
        /// None is fixed at 121, and the members after it count on from there: PlansReady is 122,
        /// PlansPurchased 123 and MultiHealth 124. Removing members above Locked leaves these
        /// numbers unchanged.
        /// </summary>
        None= 121,
        PlansReady,
        PlansPurchased,

        MultiHealth,
        MultiHealthTimes_2,
        MultiHealthTimes_3,
        MultiHealthTimes_4,
        MultiHealthTimes_5,
        MultiHealthTimes_6,

        /// <summary>
        /// The two Result members are 130 and 131, following MultiHealth and its five Times values
        /// at 124 to 129.
        /// </summary>
        MultiHealthResult3_6,
        MultiHealthResult4_6,

        /// <summary>
        /// Each Multi family below has four base and GreaterThan members, then five Times members:
        /// Attack covers 132 to 140, Fire 141 to 149, Forest 150 to 158, Water 159 to 167 and
        /// Poison 168 to 176. Here Forest comes before Water, unlike the single-die families above.
        /// </summary>
        MultiAttack,
        MultiAttackGreaterThan1,
        MultiAttackGreaterThan2,
        MultiAttackGreaterThan3,

        MultiAttackTimes2,
        MultiAttackTimes3,
        MultiAttackTimes4,
        MultiAttackTimes5,
        MultiAttackTimes6,

        MultiFire_Attack,
        MultiFire_AttackGreaterThan1,
        MultiFire_AttackGreaterThan2,
        MultiFire_AttackGreaterThan3,

        MultiFire_AttackTimes2,
        MultiFire_AttackTimes3,
        MultiFire_AttackTimes4,
        MultiFire_AttackTimes5,
        MultiFire_AttackTimes6,

        MultiForest_Attack,
        MultiForest_AttackGreaterThan1,
        MultiForest_AttackGreaterThan2,
        MultiForest_AttackGreaterThan3,

        MultiForest_AttackTimes2,
        MultiForest_AttackTimes3,
        MultiForest_AttackTimes4,
        MultiForest_AttackTimes5,
        MultiForest_AttackTimes6,

         MultiWater_Attack,
         MultiWater_AttackGreaterThan1,
         MultiWater_AttackGreaterThan2,
         MultiWater_AttackGreaterThan3,

         MultiWater_AttackTimes2,
         MultiWater_AttackTimes3,
         MultiWater_AttackTimes4,
         MultiWater_AttackTimes5,
         MultiWater_AttackTimes6,

        MultiPoison,
        MultiPoisonGreaterThan1,
        MultiPoisonGreaterThan2,
        MultiPoisonGreaterThan3,

        MultiPoisonTimes2,
        MultiPoisonTimes3,
        MultiPoisonTimes4,
        MultiPoisonTimes5,
        MultiPoisonTimes6,
    }

    /// <summary>
    /// DiceStatus is its own type, numbered 0 to 6. Its Locked is 0, a different value from
    /// DiceType.Locked (120), and it is the value of a default DiceStatus.
    /// </summary>
    public enum DiceStatus
    {
        Locked,
        PlansAvailableTobuy,
        Unlocked_PlansPurchased,
        Unlocked_And_Built,
        Frozen,
        Smashed,
        Hidden_NewDicePlanTobeShown
    }

}
