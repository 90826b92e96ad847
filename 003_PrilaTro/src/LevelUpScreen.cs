using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The levels gained on the results screen, per portrait slot (0 the hero, then the party in
    /// frame order), and the "Level Up Bonus" heading shown once any were gained.
    /// </summary>
    public class LevelUpScreen
    {
        internal int[] LevelsGained = new int[0];

        internal void ResetLevelUpScreen(int Slots)
        {
            LevelsGained = new int[Slots];
        }

        public void IncreaseLevel(int Slot, int xplevelups)
        {
            if (Slot >= LevelsGained.Length)
            {
                System.Array.Resize(ref LevelsGained, Slot + 1);
            }
            LevelsGained[Slot] += xplevelups;
        }

        internal bool AnyLevelGained()
        {
            foreach (int Levels in LevelsGained)
            {
                if (Levels > 0)
                {
                    return true;
                }
            }
            return false;
        }

        internal void DrawLevelUpScreen(SpriteBatch pointspritebatch, SpriteFont GameFont)
        {
            if (AnyLevelGained())
            {
                TextFunctions.DrawJustifiedText(AllGameText.LevelUpBonus, 7f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 120f), Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true);
            }
        }
    }
}
