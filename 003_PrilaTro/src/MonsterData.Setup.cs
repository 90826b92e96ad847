using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// The monster table, in its plainest form: the tree holds no monster data but the names
    /// (AllGameText's MonsterName_ texts) and the bosses (BossDataArray). Entry 0 is the null
    /// monster an empty pet slot holds; then one monster per name, in the order of the names. A
    /// boss keeps its boss's health and level; every other monster is found in one level, taking
    /// the levels in turn (area by area, level by level), with health rising through the levels
    /// and the element of its area. All share one sprite, one attack dice and one list of dice to
    /// learn.
    /// </summary>
    static partial class MonsterData
    {
        static readonly Rectangle MonsterSprite = new Rectangle(200, 940, 16, 16);
        static readonly Element_Or_AttackType[] AreaElements =
        {
            Element_Or_AttackType.Neutral, Element_Or_AttackType.Neutral, Element_Or_AttackType.Fire,
            Element_Or_AttackType.Forest, Element_Or_AttackType.Water
        };
        static readonly DiceType[] DiceToLearn =
        {
            DiceType.None, DiceType.Attack_Multiplier1_2, DiceType.Health, DiceType.Attack_GreaterThanOne, DiceType.Attack_Multiplier1_3,
            DiceType.AttackDiceTimestwo, DiceType.PoisonDice, DiceType.Attack_Multiplier1_4, DiceType.HealthMult1_2, DiceType.Health_GreaterThanTwo,
            DiceType.Attack_Multiplier1_5, DiceType.AttackDiceTimesThree, DiceType.Health_GreaterThanThree, DiceType.AttackDiceTimesFour,
            DiceType.Attack_Multiplier_GreaterThanOne
        };

        /// <summary>
        /// Needs the texts and BossDataArray set up first.
        /// </summary>
        internal static void SetUpMonsterArray()
        {
            List<MonsterDataObject> monsters = new List<MonsterDataObject>();
            NullMonster = NewMonster("null", 0, new int[0], 0);
            monsters.Add(NullMonster);

            int LevelTurn = 0;
            foreach (FieldInfo field in typeof(AllGameText).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (!field.Name.StartsWith("MonsterName_"))
                {
                    continue;
                }
                string Name = (string)field.GetValue(null);
                BossData boss = System.Array.Find(BossDataArray.bossDataArray, b => b.BossName == Name);
                MonsterDataObject monster;
                if (boss != null)
                {
                    monster = NewMonster(Name, boss.Health, new int[] { boss.AssociatedLevel }, 4);
                    monster.IsBoss = true;
                }
                else
                {
                    int Area = LevelTurn / LevelUnlockingCalculator.LevelsPerArea % AreaElements.Length;
                    int Level = LevelTurn % LevelUnlockingCalculator.LevelsPerArea + 1;
                    monster = NewMonster(Name, 10 + 4 * (Area * LevelUnlockingCalculator.LevelsPerArea + Level), new int[] { Area * 100 + Level }, 1 + LevelTurn % 4);
                    monster.element = AreaElements[Area];
                    LevelTurn++;
                }
                // Five stickers to a set and five sets to a tier, over the eight tiers the sticker
                // groups are named for (rev_StickerGroupName); later monsters are not in the album.
                int StickerIndex = monsters.Count - 1;
                monster.StickerSet = StickerIndex / 5 % 5;
                monster.StickerSetteir = StickerIndex < 200 ? StickerIndex / 25 : -1;
                monsters.Add(monster);
            }
            monstersdataobjects = monsters.ToArray();
        }

        static MonsterDataObject NewMonster(string Name, int Health, int[] LevelsFoundIn, int Rarity)
        {
            return new MonsterDataObject
            {
                Name = Name,
                DrawRectangle = MonsterSprite,
                Rarity = Rarity,
                StartingHealth = Health,
                HPBonusForLevelUp = 1f,
                element = Element_Or_AttackType.Neutral,
                ActiveDiceList = new DiceType[] { DiceType.Attack },
                UnlockableDiceList = DiceToLearn,
                LockedDice = 1,
                LevelsFoundIn = LevelsFoundIn,
                // Out of the sticker album (the null monster) until placed in a set.
                StickerSetteir = -1,
                AttackOrigin = new Vector2(MonsterSprite.Width * 0.5f, MonsterSprite.Height * 0.5f),
                WeakpointPrimary = new Vector2(MonsterSprite.Width * 0.5f, MonsterSprite.Height * 0.5f),
            };
        }
    }
}
