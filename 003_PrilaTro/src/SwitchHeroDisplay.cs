using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Warns that a frozen monster caught by another hero, if bonded to this one, starts again at
    /// this hero's level, with the health a monster of its kind has at that level.
    /// </summary>
    public class SwitchHeroDisplay
    {
        /// <summary>
        /// The health the monster will have if the bond is confirmed.
        /// </summary>
        public static int NewHPForMonsterIfBondingToThisHero;

        int OldHP;
        int OldLevel;
        int NewLevel;

        public SwitchHeroDisplay(MonsterHunterMonster frozenmonster, Hero hero)
        {
            OldHP = frozenmonster.HP;
            OldLevel = frozenmonster.XPLevel;
            NewLevel = hero.battledata.CurrentXPLevel;
            NewHPForMonsterIfBondingToThisHero = BattleData.GetMonsterHPFromMonsterIDAndLevel(frozenmonster.MonsterID, NewLevel);
        }

        public void DrawSwitchHeroDisplay(SpriteBatch pointspritebatch, SpriteFont GameFont, Vector2 Location)
        {
            TextFunctions.DrawJustifiedText("Lvl " + OldLevel + "  HP " + OldHP, 4, Location, Color.White, 1, GameFont, pointspritebatch, true, true);
            TextFunctions.DrawJustifiedText("> Lvl " + NewLevel + "  HP " + NewHPForMonsterIfBondingToThisHero, 4, Location + new Vector2(0, 45), new Color(1, 0.4f, 0.4f), 1, GameFont, pointspritebatch, true, true);
        }
    }
}
