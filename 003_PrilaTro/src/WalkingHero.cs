/*
 * Drives a decorative hero that walks across the dungeon screen. The constructor picks a random
 * hero, one of three movement patterns, and which side the hero enters from. SetupHero places it
 * and sets its first walk target, and UpdateWalkingHero advances it each frame and reports when it
 * can be discarded. A pause timer spaces out retargeting, so a hero that reaches its mark lingers
 * before leaving or turning round. SetupHero must run before the first update, because the start
 * position, speed and target are set only there.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
    {
    class WalkingHero
        {
        private Hero hero;

        /// <summary>
        /// Extra gap between the top of the sprite and the name drawn above it.
        /// </summary>
        private int textOffset;
        /// <summary>
        /// Movement pattern 0..2. Pattern 0 walks in, stops and leaves; 1 walks straight across; 2
        /// walks to a random point and then turns back and forth between the edges.
        /// </summary>
        private int heroStart;
        private int setOpponent;

        //Offsets
        private int heroOffset;

        //Bools
        private bool isOpponent;

        //Floats
        private float heroPause;

        public WalkingHero()
            {
            textOffset = 30;
            heroOffset = 15;

            hero = new Hero(Game1.Rnd.Next(0, Game1.TotalNumberOfHeroes));

            heroStart = Game1.Rnd.Next(0, 3);
            setOpponent = Game1.Rnd.Next(0, 2);

            // setOpponent is 0 or 1, so isOpponent is a coin flip. True means the hero enters from
            // the right and is drawn with the opponent flag set.
            isOpponent = Convert.ToBoolean(setOpponent);

            }

        public void SetupHero()
            {
            float ScreenBottom;
            float OffsetRight;
            float RandomScreen;

            ScreenBottom = ScrollingDungeonController.ScrollingDungeonCenter.Y;

            OffsetRight = Game1.ReferenceScreenRes.X + hero.CharacterWidth * hero.scale;
            // Next(1, 9) gives 1..8, so the stop point is 10% to 80% of the reference width. For a
            // width of 1280, a roll of 5 gives 640.
            RandomScreen = Game1.ReferenceScreenRes.X * (Game1.Rnd.Next(1, 9) * .1f);

            hero.scale = 4;

            if (heroStart == 0)
                {
                // Pattern 0 enters at mid-screen height, from X 0 or from just past the right
                // edge, and walks to the random stop point.
                hero.vLocation.Y = Game1.ReferenceScreenRes.Y * .5f;
                if (isOpponent)
                    {
                    hero.vLocation.X = OffsetRight;
                    hero.TargetWorldPosition = new Vector2(RandomScreen, hero.vLocation.Y);
                    }
                else
                    {
                    hero.vLocation.X = 0;            
                    hero.TargetWorldPosition = new Vector2(RandomScreen, hero.vLocation.Y);
                    }
                    
                hero.WalkSpeed = Game1.Rnd.Next(150, 450);
                hero.AllowCharacterMovement = true;
                }

            else if (heroStart == 1)
                {
                hero.vLocation.Y = ScreenBottom;

                if (isOpponent)
                    {
                    hero.vLocation.X = OffsetRight;
                    hero.TargetWorldPosition = new Vector2(-(hero.CharacterWidth * hero.scale + heroOffset), hero.vLocation.Y);
                    }
                else
                    {
                    hero.vLocation.X = 0;
                    hero.TargetWorldPosition = new Vector2(Game1.ReferenceScreenRes.X + hero.CharacterWidth * hero.scale, hero.vLocation.Y);
                    }
                         
                // Pattern 1 crosses at the dungeon floor line to just past the far edge, with a
                // wider speed range of 80..449.
                hero.WalkSpeed = Game1.Rnd.Next(80, 450);
                }

            else if (heroStart == 2)
                {
                hero.vLocation.Y = Game1.ReferenceScreenRes.Y * .5f;

                if (isOpponent)
                    {
                    hero.vLocation.X = Game1.ReferenceScreenRes.X + hero.CharacterWidth * hero.scale;
                    // Pattern 2 rolls its own stop point here instead of reusing RandomScreen.
                    hero.TargetWorldPosition = new Vector2(Game1.ReferenceScreenRes.X * (Game1.Rnd.Next(1, 9) * .1f), hero.vLocation.Y);
                    }
                else
                    {
                    hero.vLocation.X = 0;
                    hero.TargetWorldPosition = new Vector2(Game1.ReferenceScreenRes.X * (Game1.Rnd.Next(1, 9) * .1f), hero.vLocation.Y);
                    }

                hero.WalkSpeed = Game1.Rnd.Next(150, 450);

                hero.AllowCharacterMovement = true;
                }

            }

        public bool UpdateWalkingHero(float DeltaTime)
            {
            bool ReadyToRemove;

            ReadyToRemove = false;

            hero.UpdateCharacterPosition(DeltaTime);
            hero.UpdateAnimation(DeltaTime);

            // heroPause starts at 0, so the first update already passes the checks below and rolls
            // a pause.
            heroPause -= DeltaTime;

            if (heroStart == 0)
                {
                if (heroPause < 0)
                    {
                    // Next(30, 80) * .05 gives 1.5 to 3.95 before the next check.
                    heroPause = Game1.Rnd.Next(30, 80);
                    heroPause *= .05f;

                    // Once the hero has reached its stop point, it is sent off the edge it faces.
                    // Opponents go past the left edge by heroOffset, and others go past the right
                    // edge.
                    if (isOpponent)
                        {
                        if (hero.vLocation.X <= hero.TargetWorldPosition.X)
                            {
                            hero.TargetWorldPosition = new Vector2(-(hero.CharacterWidth * hero.scale + heroOffset), hero.vLocation.Y);
                            }
                        }
                    else
                        {
                        if (hero.vLocation.X >= hero.TargetWorldPosition.X)
                            {
                            hero.TargetWorldPosition = new Vector2(Game1.ReferenceScreenRes.X + hero.CharacterWidth * hero.scale, hero.vLocation.Y);
                            }
                        }
                    }
                }

            else if (heroStart == 1)
                {

                }

            else if (heroStart == 2)
                {
                if (heroPause < 0)
                    {
                    heroPause = Game1.Rnd.Next(30, 80);
                    heroPause *= .05f;
                    
                    // Pattern 2 bounces. On reaching a target, the hero heads for the opposite
                    // edge and isOpponent flips, which also changes the flag passed to the draw
                    // call.
                    if (!isOpponent)
                    {
                        if (hero.vLocation.X >= hero.TargetWorldPosition.X)
                        {
                            hero.TargetWorldPosition = new Vector2(-(hero.CharacterWidth * hero.scale + heroOffset), hero.vLocation.Y);
                            isOpponent = true;
                        }
                    }
                    else
                    {
                        if (hero.vLocation.X <= hero.TargetWorldPosition.X)
                        {
                            hero.TargetWorldPosition = new Vector2(Game1.ReferenceScreenRes.X + hero.CharacterWidth * hero.scale, hero.vLocation.Y);
                            isOpponent = false;
                        }
                    }
                    }

                }

            // Removal is signalled once the hero is a full scaled sprite width past the right
            // edge, or when its alpha is exactly 0.
            if (hero.vLocation.X >= Game1.ReferenceScreenRes.X + hero.CharacterWidth * hero.scale)
                {
                ReadyToRemove = true;
                }

            if (hero.fAlpha == 0)
                {
                ReadyToRemove = true;
                }

            return ReadyToRemove;
            }

        public void DrawWalkingHero(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
            {
            // The name is raised above vLocation by the scaled frame height plus textOffset. A
            // 16-high frame at scale 4 puts it 64 + 30 = 94 above.
            TextFunctions.DrawJustifiedText(hero.CharacterName, 2, new Vector2(hero.vLocation.X, hero.vLocation.Y - (hero.DrawRect.Height * hero.scale + textOffset)), Color.White, hero.fAlpha, GameFont, pointspritebatch, false, false);

            hero.SimpleDrawCharacter(pointspritebatch, SpriteSheet, true, isOpponent);
            }
        }
    }
