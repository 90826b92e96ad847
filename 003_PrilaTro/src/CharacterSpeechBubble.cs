using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AutoHint;
using PrilaTro.Overworld;

namespace PrilaTro
{
    /// <summary>
    /// The bubble over a town keeper's head telling the player the keeper has something for the
    /// selected character: how many (dice to build, plans to buy, ...), or "!" when the keeper
    /// passes no count. It pops up when activated and bobs gently while shown.
    /// </summary>
    class CharacterSpeechBubble : GameObject
    {
        CharacterForBuilding character;
        string BubbleText;
        bool Active;
        LerpHandler_Float poplerper;
        float BobTime;

        public CharacterSpeechBubble(CharacterForBuilding _character)
        {
            character = _character;
            DrawRect = new Rectangle(151, 290, 20, 18);
            // The tail is at the bottom middle, pointing down at the keeper's head.
            DrawOrigin = new Vector2(10, 18);
            poplerper = new LerpHandler_Float();
        }

        public void Activate(NPCCharacterType charactertype, int Count, CharacterHintData autohintforthecurrentlyselectedCharacter)
        {
            BubbleText = Count > 0 ? "" + Count : "!";
            Active = true;
            poplerper.SetLerp(true, 1, 0, 0.5f);
        }

        public void Deactivate()
        {
            Active = false;
        }

        public void UpdateSpeechBubble(float DeltaTime)
        {
            if (Active)
            {
                poplerper.UpdateLerpHandler(DeltaTime);
                BobTime += DeltaTime;
            }
        }

        public void DrawSpeechBubble(Vector2 OffsetInWorldSpace, SpriteBatch pointspritebatchtoplayer, Texture2D OverWorldSheet, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            if (Active)
            {
                // Two world pixels above the head, where vLocation is the keeper's feet.
                Vector2 AboveHead = character.vLocation + OffsetInWorldSpace - new Vector2(0, character.DrawRect.Height + 2 + System.MathF.Sin(BobTime * 4));
                float BubbleScale = Game1.WorldOriginandScale.Z * poplerper.Value;
                Vector2 ScreenLocation = Game1.TranslateLocationToWorldOffsetandScale(AboveHead);
                Draw(pointspritebatchtoplayer, OverWorldSheet, ScreenLocation, BubbleScale, 0, true);
                TextFunctions.DrawJustifiedText(BubbleText, BubbleScale, ScreenLocation - new Vector2(0, 10 * BubbleScale), Color.Black, 1, GameFont, pointspritebatchtoplayer, false, true);
            }
        }
    }
}
