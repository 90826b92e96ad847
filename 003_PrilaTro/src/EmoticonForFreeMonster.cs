/*
 * Draws a speech-bubble emoticon above a character. Activation sets up the bubble sprite, picks
 * one of five face icons at random and starts an alpha fade. UpdateEmoticon advances that fade
 * each frame, and DrawEmoticon places the bubble over the given character with the icon offset
 * inside it. The icon is drawn with the bubble's fAlpha, so both fade together, including after
 * Deactivate restarts the fade with zero values.
 */
namespace PrilaTro
{
    class EmoticonForFreeMonster : GameObject
    {
        GameObject EmoticonIcon;

        public void ACivateEmoticon()
        {

            DrawRect = new Microsoft.Xna.Framework.Rectangle(717, 208, 34, 32);
            DrawOrigin = new Microsoft.Xna.Framework.Vector2(28f, 32f);
            scale = Game1.PixelScale;

            SetAlpha(false, 0.5f, 0.0f, 1.0f);
            bActive = true;

           EmoticonIcon = new GameObject();
            // Next(0, 5) returns 0 to 4, so each value selects one of the face branches below.
            int value = Game1.Rnd.Next(0, 5);
            if (value == 0)
            {
                //Happy Face
                EmoticonIcon.DrawRect = new Microsoft.Xna.Framework.Rectangle(755, 138, 7, 6);
            }
            else if (value == 1)
            {
                //Winkey face!
                EmoticonIcon.DrawRect = new Microsoft.Xna.Framework.Rectangle(752, 148, 6, 7);
            }
            else if (value == 2)
            {
                //Angry..
                EmoticonIcon.DrawRect = new Microsoft.Xna.Framework.Rectangle(759, 146, 13, 9);
            }
            else if (value == 3)
            {
                //Asleep?
                EmoticonIcon.DrawRect = new Microsoft.Xna.Framework.Rectangle(773, 146, 17, 9);
            }
            else if (value == 4)
            {
                //Sad Face
                EmoticonIcon.DrawRect = new Microsoft.Xna.Framework.Rectangle(763, 138, 9, 6);
            }
            else
            {
                //BreadStick
                EmoticonIcon.DrawRect = new Microsoft.Xna.Framework.Rectangle(731, 201, 19, 7);
            }

            EmoticonIcon.SetDrawOriginToCentre();

            //Scale it down so its 
            EmoticonIcon.scale = System.Math.Min(11f / EmoticonIcon.DrawRect.Height, 18f / EmoticonIcon.DrawRect.Width);
            // Before this line, scale is the smaller of 11/height and 18/width, which fits the
            // icon in an 18 by 11 box. The 17 by 9 sleep icon gets min(1.22, 1.06) = 1.06.
            // Multiplying by PixelScale then matches the bubble's own scale.
            EmoticonIcon.scale *= Game1.PixelScale;


        
        }

        public void Deactivate()
        {
            // bActive is not changed here, so update and draw keep running while this fade plays.
            SetAlpha(true, 0.1f, 0.0f, 0.0f);
        }

        public void UpdateEmoticon(float DeltaTime)
        {
            if (bActive)
            {
                UpdateColours(DeltaTime);
            }
        
        }

        public void DrawEmoticon(SmartObject Character, Microsoft.Xna.Framework.Graphics.SpriteBatch pointspritebatch, Microsoft.Xna.Framework.Graphics.Texture2D SpriteSheet)
        {
            if (bActive)
            {
                // The anchor starts at the character's position and moves up by its scaled sprite
                // height and scaled flight height, so the bubble follows a flying monster.
                Microsoft.Xna.Framework.Vector2 PointToWorldOffsetTo = Character.vLocation;

                PointToWorldOffsetTo -= new Microsoft.Xna.Framework.Vector2(0.0f, Character.scale * (float)Character.DrawRect.Height);
                PointToWorldOffsetTo.Y -= Character.scale * (float) Character.FlightHeight;
                WorldOffsetDraw(pointspritebatch, SpriteSheet, PointToWorldOffsetTo, scale, 0.0f, true);
                // The icon anchor moves 11 scaled units left and 20 scaled units up from the
                // bubble anchor, with the vertical part also multiplied by
                // ScreenRatioUpwardsMultiplier.Y.
                PointToWorldOffsetTo -= new Microsoft.Xna.Framework.Vector2(11 * Character.scale,  20 * Character.scale * Game1.ScreenRatioUpwardsMultiplier.Y);
                EmoticonIcon.WorldOffsetDraw(pointspritebatch, SpriteSheet, PointToWorldOffsetTo, EmoticonIcon.scale, 0.0f, true, EmoticonIcon.DrawRect, fAlpha, Microsoft.Xna.Framework.Color.White);
            }
        }
    }
}
