/*
 * Turns a hint character into a fixed-size icon in a horizontal strip, hit-tests release taps
 * against it, and draws it faded by its scroll position. The constructor changes the character's
 * rectangle and draw origin and captures its original location and scale. It then fits the
 * character into an IconSize box and advances the ref XPos, so entries built one after another
 * line up left to right. UpdateAutoHintEntry uses up the tap that hits the icon.
 * DrawAutoHintDisplayEntry swaps the icon's scale, location and origin into the character for one
 * draw call, then puts location, scale and alpha back.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

using PrilaTro.PlayerManagement.CharacterManagement;

namespace PrilaTro.AutoHint
{
    class AutoHintDisplayEntry
    {
        public CharacterHintData hintcharacter;
        int Index;
        Vector2 OriginalLoction;
        float OriginalScale;
        Vector2 NewLocation;
        float NewScale;
        Vector2 NewDrawOrigin;
        Vector2 OriginalDrawOrigin;
        /// <summary>
        /// Passed to SimpleDrawCharacter as its final flag when the entry draws.
        /// </summary>
        public bool Selected;
        Vector2 Height;

        //Called by AutoHint Manager, for fetching if characters needs to show
        public bool HasSomethingMajorToUpgrade = false;

        private static float IconSize = 52;

        /// <summary>
        /// A null hint leaves every field at its default and XPos unchanged, so it takes no space
        /// in the strip. Otherwise XPos, passed by ref, ends just past this icon plus a 5-unit gap,
        /// ready for the next entry.
        /// </summary>
        public AutoHintDisplayEntry(CharacterHintData _hintcharacter, int _Index, ref float XPos)
        {
            if (_hintcharacter != null)
            {                
                HasSomethingMajorToUpgrade = _hintcharacter.HasSomethingToUpgrade;

                hintcharacter = _hintcharacter;
                hintcharacter.Character.SetSecondaryRectangle();

                OriginalLoction = hintcharacter.Character.vLocation;
                OriginalScale = hintcharacter.Character.scale;

                Index = _Index;

                //Set Rectangles
                hintcharacter.Character.SetDrawOriginToCentre();

                // Largest uniform scale that fits the rect inside an IconSize square while keeping
                // its aspect: a 26 by 13 rect gives min(52/26, 52/13) = 2 and is drawn as 52 by
                // 26.
                NewScale = (float)Math.Min(IconSize / (hintcharacter.Character.DrawRect.Width), IconSize / hintcharacter.Character.DrawRect.Height);
                // Moves the Y origin from the centre to the rect's full height, its bottom edge,
                // while X keeps the centred value; NewDrawOrigin captures this below.
                hintcharacter.Character.DrawOrigin.Y = hintcharacter.Character.DrawRect.Height;

                float HalfWidth = hintcharacter.Character.DrawRect.Width * NewScale;
                // The scaled width is split around the icon's centre. With width 26, scale 2 and
                // XPos 0, the icon centres at 26, XPos reaches 52, and it becomes 57 after the
                // gap.
                XPos += (HalfWidth * 0.5f);
                NewLocation = new Vector2(XPos, 70);
                XPos += (HalfWidth * 0.5f);

                XPos += 5; 

                Height = new Vector2(0.0f, (float)hintcharacter.Character.DrawRect.Height);
                Height.Y *= 0.5f;
                Height.Y *= NewScale;

                NewDrawOrigin = hintcharacter.Character.DrawOrigin;
            }            
        }

        public bool UpdateAutoHintEntry(float DeltaTime, Vector2[] ReleaseTapArray, bool DragActive, Vector2 Offset, float StartOfCharacterScroll)
        {
           bool Selected = false;

           // Screen-space X of the icon after the strip offset and scroll start. Icons at -10 or
           // further left are fully faded when drawn and ignore taps here.
           float XPos = NewLocation.X + Offset.X- StartOfCharacterScroll;

           if (XPos > -10)
           {
               for (int i = 0; i < ReleaseTapArray.Length; i++)
               {
                   // Taps with X at or below -1000 count as already used. A hit overwrites its
                   // slot with -10000 so later entries cannot claim the same tap, and once
                   // selected no further taps are tested.
                   if (ReleaseTapArray[i].X > -1000 && Selected == false)
                   {
                       Selected = MathStuff.CheckPointCollision(true, new Vector2(NewLocation.X, 40) + Offset, 1, IconSize, 100, ReleaseTapArray[i]);
                       if (Selected == true)
                       {
                           ReleaseTapArray[i] = new Vector2(-10000, -10000);
                       }
                   }
               }
           }
           return Selected;
        }
         

        public void DrawAutoHintDisplayEntry(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 Offset, float StartOfCharacterScroll)
        {          
            //Draw characters
            hintcharacter.Character.scale = NewScale;
            hintcharacter.Character.vLocation = NewLocation + Offset;
            hintcharacter.Character.DrawOrigin = NewDrawOrigin;

            float ScrollChange = (NewLocation.X + Offset.X - StartOfCharacterScroll);
            
            // Alpha from screen X: 1 at 0 or to the right, a linear fade over the last 10 units (X
            // = -4 gives 1 - 0.4 = 0.6), and 0 from -10 leftward.
            if(ScrollChange < 0)
            {
                if (ScrollChange > -10)
                    ScrollChange = 1 - (Math.Abs(ScrollChange) * 0.1f);
                else
                    ScrollChange = 0;
            }
            else
            {
                ScrollChange = 1;
            }

            // Entries with nothing major to upgrade draw at half that alpha, so X = -4 gives 0.3.
            if (HasSomethingMajorToUpgrade == false)
            {
                ScrollChange *= 0.5f;                
            }
            hintcharacter.Character.fAlpha = ScrollChange;            
            hintcharacter.Character.SimpleDrawCharacter(pointspritebatchtoplayer, SpriteSheet, false, false, Selected);
            // Alpha, location and scale are restored after the call, so the icon settings last
            // only for this draw.
            hintcharacter.Character.fAlpha = 1.0f;
                       
            //Set back to how they were
            hintcharacter.Character.vLocation = OriginalLoction;
            hintcharacter.Character.scale = OriginalScale; ;
        }

    }
}
