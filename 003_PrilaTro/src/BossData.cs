/*
 * Holds a static table of boss definitions and two lookups that link bosses to monster data by
 * matching names. SetUpBossDataArray must run before either lookup, and
 * MonsterData.monstersdataobjects must already be filled. Table entries carry a display name,
 * health, a scale multiplier and an associated level number.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One boss definition. The lookups compare BossName with monster Name, so the two must use
    /// identical text.
    /// </summary>
    class BossData
    {
        public string BossName;
        public int Health;
        /// <summary>
        /// Every entry in the table currently passes an empty array here.
        /// </summary>
        public int[] ItemsbyID; // Items are not yet added nor is the system
        public float ScaleMultiplier;
        /// <summary>
        /// Values in the table run in blocks of ten: 1 to 10, 101 to 110, 201 to 210, 301 to 310
        /// and 401 to 410, with 0 for the placeholder entry.
        /// </summary>
        public int AssociatedLevel;

        public BossData()
        {
        }

        /// <summary>
        /// Stores the name, health, item IDs, scale and associated level.
        /// </summary>
        public BossData(string bossname, int health, int[] itemsbyID, bool RandomItems, DicePointsType mainElement,
                float scalemultiplier, int associatedLevel)
        {
            this.BossName = bossname;
            this.Health = health;
            this.ItemsbyID = itemsbyID;
            this.ScaleMultiplier = scalemultiplier;
            this.AssociatedLevel = associatedLevel;
        }

        /// <summary>
        /// Scans every monster without stopping early, so if two monsters share the boss's name the
        /// later index wins. It returns -1 when none match. BossIndex is used directly as an array
        /// index and is not range-checked.
        /// </summary>
        internal static int GetBaseMonsterIDFromBossMonster(int BossIndex)
        {
            int Result = -1;

            for (int i = 0; i < MonsterData.monstersdataobjects.Length; i++)
            {
                if (MonsterData.monstersdataobjects[i].Name == BossDataArray.bossDataArray[BossIndex].BossName)
                {
                    Result = i;
                }
            }
            return Result;
        }
        /// <summary>
        /// The !Result guard keeps the first matching boss, so LevelIndexIfBoss comes from the
        /// earliest entry with that name. With no match it returns false with -1; for example, a
        /// monster named MicroDestruktor gives true and 1.
        /// </summary>
        internal static bool IsThisMonsterABoss(int MonsterArrayIndex, out int LevelIndexIfBoss)
        {
            bool Result = false;
            LevelIndexIfBoss = -1;
            for (int i = 0; i < BossDataArray.bossDataArray.Length; i++)
            {
                if (!Result && BossDataArray.bossDataArray[i].BossName == MonsterData.monstersdataobjects[MonsterArrayIndex].Name)
                {
                    Result = true;
                    LevelIndexIfBoss = BossDataArray.bossDataArray[i].AssociatedLevel;
                }
            }
            return Result;
        }
    }
    /// <summary>
    /// Holds the shared boss table that BossData's lookups read.
    /// </summary>
    static class BossDataArray
    {
        internal static BossData[] bossDataArray;

        /// <summary>
        /// Replaces the whole array on each call.
        /// </summary>
        internal static void SetUpBossDataArray()
        {
            // Holds 51 entries. Index 0 is a placeholder named "null" with zero health and scale.
            // The existing <n> markers give array positions, and callers pass these positions to
            // GetBaseMonsterIDFromBossMonster, so inserting or reordering entries shifts which
            // boss each index refers to.
            bossDataArray = new BossData[]{
                // <0>
                new BossData("null",0,new int[]{},false,DicePointsType.Attack,0,0),
                // <1>
                new BossData(AllGameText.MonsterName_MicroDestruktor,30,new int[]{},false,DicePointsType.Attack,5,1),
                //<2>
                new BossData(AllGameText.MonsterName_BocBocBird,35,new int[]{},false,DicePointsType.Attack,11,2),
                 new BossData(AllGameText.MonsterName_MiniGigantor,45,new int[]{},false,DicePointsType.Attack,2,3),
                  new BossData(AllGameText.MonsterName_StoneGolem,65,new int[]{},false,DicePointsType.Attack,2,4),
                   new BossData(AllGameText.MonsterName_JumboSnail,68,new int[]{},false,DicePointsType.Attack,5,5),
                    new BossData(AllGameText.MonsterName_OrbisUltra,75,new int[]{},false,DicePointsType.Attack,7,6),
                //<7>
                    new BossData(AllGameText.MonsterName_Plasmoid,100,new int[]{},false,DicePointsType.Attack,8,7),
                    new BossData(AllGameText.MonsterName_OtakuKiller,450,new int[]{},false,DicePointsType.Attack,5,8),
                    new BossData(AllGameText.MonsterName_ToxicSludge,470,new int[]{},false,DicePointsType.Attack,3,9),
                    new BossData(AllGameText.MonsterName_CantUnsee,465,new int[]{},false,DicePointsType.Attack,4,10),
                new BossData(AllGameText.MonsterName_HellWing,120,new int[]{},false,DicePointsType.Attack,4,101),
                new BossData(AllGameText.MonsterName_HorrorBeast,130,new int[]{},false,DicePointsType.Attack,4,102),
                new BossData(AllGameText.MonsterName_Cosmosis,120,new int[]{},false,DicePointsType.Attack,6,103),
                new BossData(AllGameText.MonsterName_Pointee,150,new int[]{},false,DicePointsType.Attack,5,104),
                new BossData(AllGameText.MonsterName_DoomBringer,145,new int[]{},false,DicePointsType.Attack,8,105),
                new BossData(AllGameText.MonsterName_NightmareSpawn,155,new int[]{},false,DicePointsType.Attack,4,106),
                new BossData(AllGameText.MonsterName_SlenticleMother,160,new int[]{},false,DicePointsType.Attack,6,107),
                new BossData(AllGameText.MonsterName_VenomGlebbit,480,new int[]{},false,DicePointsType.Attack,4,108),
                new BossData(AllGameText.MonsterName_EpicSpringloaded,500,new int[]{},false,DicePointsType.Attack,5,109),
                    new BossData(AllGameText.MonsterName_DosMuertosII,470,new int[]{},false,DicePointsType.Attack,6,110),
                //<21>
                new BossData(AllGameText.MonsterName_MagmaDeathFace,170,new int[]{},false,DicePointsType.Attack,6,201),
                    new BossData(AllGameText.MonsterName_Luciferace,200,new int[]{},false,DicePointsType.Attack,12,202),
                    new BossData(AllGameText.MonsterName_MegaTriquad,250,new int[]{},false,DicePointsType.Attack,4,203),
                    new BossData(AllGameText.MonsterName_Combustor,285,new int[]{},false,DicePointsType.Attack,5,204),
                  new BossData(AllGameText.MonsterName_Inferno,320,new int[]{},false,DicePointsType.Attack,4,205),
                    new BossData(AllGameText.MonsterName_GotaDeFuego,400,new int[]{},false,DicePointsType.Attack,4,206),
                    new BossData(AllGameText.MonsterName_GiantOcarinaOfEyes,465,new int[]{},false,DicePointsType.Attack,7,207),
                new BossData(AllGameText.MonsterName_PythagorasOfSamos,600,new int[]{},false,DicePointsType.Attack,5,208),
                new BossData(AllGameText.MonsterName_CzarYuu,625,new int[]{},false,DicePointsType.Attack,6,209),
                //<30>
                    new BossData(AllGameText.MonsterName_Boarggly,635,new int[]{},false,DicePointsType.Attack,7,210),



                /////////////// EARTH BOSSSES
                new BossData(AllGameText.MonsterName_EarthCluster,180,new int[]{},false,DicePointsType.Attack,6,301), //<31>

                new BossData(AllGameText.MonsterName_Moco,200,new int[]{},false,DicePointsType.Attack,5,302),
                new BossData(AllGameText.MonsterName_CreepyCrawler,250,new int[]{},false,DicePointsType.Attack,4,303),
                new BossData(AllGameText.MonsterName_Gromps,350,new int[]{},false,DicePointsType.Attack,5,304),
                new BossData(AllGameText.MonsterName_Crocodon,385,new int[]{},false,DicePointsType.Attack,8,305),
                new BossData(AllGameText.MonsterName_DeNorman,500,new int[]{},false,DicePointsType.Attack,9,306),
                new BossData(AllGameText.MonsterName_PolyPitcher,450,new int[]{},false,DicePointsType.Attack,6,307),

                new BossData(AllGameText.MonsterName_BossXenon,610,new int[]{},false,DicePointsType.Attack,5,308),
                new BossData(AllGameText.MonsterName_RealDukeOfNothing,595,new int[]{},false,DicePointsType.Attack,4,309),
                new BossData(AllGameText.MonsterName_IkariWarrior,650,new int[]{},false,DicePointsType.Attack,7,310),  // <40>


                ////// WATER

                new BossData(AllGameText.MonsterName_FlashFlooder,185,new int[]{},false,DicePointsType.Attack,6,401), //<41>
                    new BossData(AllGameText.MonsterName_Zeus,220,new int[]{},false,DicePointsType.Attack,4,402),
                    new BossData(AllGameText.MonsterName_MagiKoi,280,new int[]{},false,DicePointsType.Attack,4,403),
                    new BossData(AllGameText.MonsterName_Tenticruel,375,new int[]{},false,DicePointsType.Attack,5,404),
                    new BossData(AllGameText.MonsterName_AmoebaKing,350,new int[]{},false,DicePointsType.Attack,4,405),
                new BossData(AllGameText.MonsterName_OceanBear,400,new int[]{},false,DicePointsType.Attack,4,406),
                new BossData(AllGameText.MonsterName_JetScream,485,new int[]{},false,DicePointsType.Attack,6,407),
                new BossData(AllGameText.MonsterName_CrazyLazy,600,new int[]{},false,DicePointsType.Attack,8,408),
                new BossData(AllGameText.MonsterName_SeaChimaera,610,new int[]{},false,DicePointsType.Attack,4,409),
                new BossData(AllGameText.MonsterName_FuriousFinlessShark,620,new int[]{},false,DicePointsType.Attack,7,410)



            };

        }
    }
}
