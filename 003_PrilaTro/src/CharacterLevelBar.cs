using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The level of the hero or monster being looked at, shown under its name while a hero,
    /// monster or dice heading is up (the heading controller sends it off for the others).
    /// </summary>
    public class CharacterLevelBar
    {
        SmartObject Character;
        LerpHandler_Float lerper = new LerpHandler_Float();
        const float OffScreen = -1200f;

        public CharacterLevelBar()
        {
            lerper.SetLerp(true, OffScreen, OffScreen, 3);
        }

        /// <summary>
        /// Shows this character's level, sliding the bar on.
        /// </summary>
        public void SetCharacter(SmartObject character)
        {
            Character = character;
            lerper.SetLerp(false, 0, 0, 3);
        }

        public void LerpOffScreen()
        {
            lerper.SetLerp(false, OffScreen, 0, 3);
        }

        public void UpdateCharacterLevelBar(float DeltaTime)
        {
            lerper.UpdateLerpHandler(DeltaTime);
        }

        public void DrawCharacterLevelBar(SpriteBatch pointspritebatch, SpriteFont GameFont, Vector2 Location)
        {
            if (Character == null || lerper.Value <= OffScreen)
            {
                return;
            }
            string Level = AllGameText.CharacterLevelBar_Level + Character.battledata.CurrentXPLevel;
            TextFunctions.DrawJustifiedText(Level, 3f, Location + new Vector2(lerper.Value, 0), Color.White, 1f, GameFont, pointspritebatch, true, true);
        }
    }
}
