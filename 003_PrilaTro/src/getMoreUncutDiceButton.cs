/*
 * A framed button telling the player they lack uncut dice, drawn with an animated uncut die beside
 * its text. Update advances the die's animation before running the normal button logic, and
 * drawing layers the die over the finished button.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using GameDataEditor;

namespace PrilaTro
{
    class getMoreUncutDiceButton : FramedButton
    {
        UncutDice diceObjToDraw;
        Vector2 diceObjOffset;

        public getMoreUncutDiceButton(ButtonResult btnResult,
            Vector2 loc,            
            bool toggleable,                        
            int tileCount,
            float scale,
            bool transitionOnAndOffScreen,
            int thisLevelIndex,            
            bool slideOnFromSide,
            bool slideOnFromTop,
            bool nearestSideForOrigin,
            bool leftOrTop, Player localPlayer) : base(btnResult, loc, toggleable, tileCount, scale, transitionOnAndOffScreen, thisLevelIndex, slideOnFromSide, slideOnFromTop, nearestSideForOrigin, leftOrTop, localPlayer)
        {
            // Uses alternate size 1 and the not-enough-uncut-dice text. The trailing spaces leave
            // room for the die drawn on the right.
            SetToAlternateButtonSize(1);
            SetButtonText(false, AllGameText.UncutDice_NoEnough + "    ", "");

            this.scale = DiceBuilder_FramedButtons.Buttonscales * 1.1f;
            diceObjToDraw = new UncutDice();
            diceObjToDraw.SetUpUncutDice();
            diceObjToDraw.scale = 1.5f;
            // Shifts the die right by half the button width minus half its height. For example, a
            // 100x40 rect at scale 1 gives an offset of 30.
            diceObjOffset = new Vector2((this.DrawRect.Width * this.scale) / 2 - (this.DrawRect.Height * this.scale) / 2, 0);

        }//ctor ends


        public override bool UpdateButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            // Advances the die animation each frame, then returns the base tap result unchanged.
            diceObjToDraw.UpdateUncutDice(DeltaTime);
            return base.UpdateButton(MultiTouchTapArray,DeltaTime);
        }

        public override void DrawButton(SpriteBatch pointspritebatch, Texture2D TileSheet, SpriteFont GameFont, Texture2D SpriteSheet, SpriteBatch spritebatch,
            Vector2 AdditionalOffsetForTransitions)
        {
            // The base button is drawn first so the die appears on top. It uses the same
            // transition offset, so both slide together.
            base.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, AdditionalOffsetForTransitions);

            diceObjToDraw.DrawUncutDice(pointspritebatch, AdditionalOffsetForTransitions + vLocation + diceObjOffset, SpriteSheet, false);
        }
    }
}
