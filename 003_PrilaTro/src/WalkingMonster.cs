/*
 * Drives a decorative monster through the dungeon screen in one of five random patterns. Patterns
 * 0 and 3 drop in from the top, patterns 1, 2 and 4 enter from the left, and pattern 4 also starts
 * at a random scale. SetupMonster sets the start point, target and speed for the chosen pattern.
 * UpdateWalkingMonster advances movement, flight bobbing, colour and scale each frame, retargets
 * when a pause timer expires, and returns true once the monster passes the right edge or becomes
 * fully transparent.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
    {
    class WalkingMonster
        {
        private Monster monster;
        private LerpHandler_Float monsterScaleLerper;

        /// <summary>
        /// The base scale of 4. It is also used for the right-hand exit bound and the name height,
        /// whatever the current scale is.
        /// </summary>
        private int monsterScale;
        private int textOffset;
        /// <summary>
        /// A random lift of 50..124 above the floor line for flying monsters.
        /// </summary>
        private int flyingOffset;
        private int monsterStart;

        //Bools
        private bool fallen;
        /// <summary>
        /// isDrop marks the falling patterns (0 and 3). fallen latches after the landing camera
        /// shake so that the shake fires only once.
        /// </summary>
        private bool isDrop;

        //Floats
        private float monsterPause;

        //Vectors
        private Vector2 sinOffset;
        
        public WalkingMonster()
            {
            flyingOffset = Game1.Rnd.Next(50, 125);

            textOffset = 30;
            monsterScale = 4;

            fallen = false;
            isDrop = false;

            monster = new Monster(Game1.Rnd, 0, 0, false, 0);

            monsterStart = Game1.Rnd.Next(0, 5);

            monster.SetFlightAndOrigin();
            }

        public void SetupMonster()
            {
            float OffsetLeft;
            float ScreenBottom;
            float OffsetFlying;
            float OffsetTop;
            float RandomMoveX;
            float RandomMoveXTop;
            float RandomWalkSpeed;

            OffsetLeft = 0;

            ScreenBottom = ScrollingDungeonController.ScrollingDungeonCenter.Y;
            // Flyers aim for FlightHeight + flyingOffset above the dungeon floor line.
            OffsetFlying = ScreenBottom - (monster.FlightHeight + flyingOffset);

            OffsetTop = 0;
            // RandomMoveX is an absolute 100..599, while RandomMoveXTop is 10% to 89% of the
            // reference width.
            RandomMoveX = Game1.Rnd.Next(100, 600);
            RandomMoveXTop = Game1.ReferenceScreenRes.X * (Game1.Rnd.Next(10, 90) * .01f);

            RandomWalkSpeed = Game1.Rnd.Next(150, 450);

            monster.scale = monsterScale;

            monsterScaleLerper = new LerpHandler_Float();
            // The lerper's value is copied onto monster.scale on every update, so it has to start
            // at the same scale.
            monsterScaleLerper.Value = monsterScale;

            if (monsterStart == 0)
                {
                // Patterns 0 and 3 are set up identically: start at Y 0 at RandomMoveX and drop
                // straight down to the floor or the flying height. They differ only in what
                // happens after landing.
                monster.Falling = true;

                monster.vLocation.X = RandomMoveX;
                monster.vLocation.Y = OffsetLeft;

                if (monster.Flying)
                    {
                    monster.TargetWorldPosition = new Vector2(monster.vLocation.X, OffsetFlying);
                    }
                else
                    {
                    monster.TargetWorldPosition = new Vector2(monster.vLocation.X, ScreenBottom);
                    }

                monster.WalkSpeed = RandomWalkSpeed;
                monster.AllowCharacterMovement = true;
                }

            else if (monsterStart == 1)
                {
                monster.vLocation.X = OffsetTop;

                // For pattern 1, flyers start just above the floor and keep X 0 as their target X,
                // so they move only in Y. Walkers head for RandomMoveXTop.
                if (monster.Flying)
                    {
                    monster.vLocation.Y = ScreenBottom - flyingOffset;
                    monster.TargetWorldPosition = new Vector2(monster.vLocation.X, OffsetFlying);
                    }
                else
                    {
                    monster.vLocation.Y = ScreenBottom;
                    monster.TargetWorldPosition = new Vector2(RandomMoveXTop, monster.vLocation.Y);
                    }
                
                monster.WalkSpeed = RandomWalkSpeed;
                monster.AllowCharacterMovement = true;
                }

            else if (monsterStart == 2)
                {
                monster.vLocation.X = OffsetTop;

                if (monster.Flying)
                    {
                    monster.vLocation.Y = ScreenBottom - flyingOffset;
                    monster.TargetWorldPosition = new Vector2(RandomMoveXTop, OffsetFlying);
                    }
                else
                    {
                    monster.vLocation.Y = ScreenBottom;
                    monster.TargetWorldPosition = new Vector2(RandomMoveXTop, monster.vLocation.Y);
                    }

                monster.WalkSpeed = RandomWalkSpeed;
                monster.AllowCharacterMovement = true;
                }

            else if (monsterStart == 3)
                {
                monster.Falling = true;

                monster.vLocation.X = RandomMoveX;
                monster.vLocation.Y = OffsetLeft;

                if (monster.Flying)
                    {
                    monster.TargetWorldPosition = new Vector2(monster.vLocation.X, OffsetFlying);
                    }
                else
                    {
                    monster.TargetWorldPosition = new Vector2(monster.vLocation.X, ScreenBottom);
                    }

                monster.WalkSpeed = RandomWalkSpeed;
                monster.AllowCharacterMovement = true;
                }

            else if (monsterStart == 4)
                {
                // Pattern 4 starts at a random scale of 0.5 to 1.99, and the lerper is kept in
                // step with it.
                monster.scale = Game1.Rnd.Next(50, 200) * .01f;
                monsterScaleLerper.Value = monster.scale;

                monster.vLocation.X = 0;

                if (monster.Flying)
                    {
                    monster.vLocation.Y = ScreenBottom - flyingOffset;
                    monster.TargetWorldPosition = new Vector2(RandomMoveXTop, OffsetFlying);
                    }
                else
                    {
                    monster.vLocation.Y = ScreenBottom;
                    monster.TargetWorldPosition = new Vector2(RandomMoveXTop, monster.vLocation.Y);
                    }

                monster.WalkSpeed = RandomWalkSpeed;
                monster.AllowCharacterMovement = true;
                }

            }

        public bool UpdateWalkingMonster(float DeltaTime)
            {
            bool ReadyToRemove;
            float OffsetRight;

            ReadyToRemove = false;

            // Uses the base monsterScale rather than the current scale, so the exit bound stays
            // fixed even in pattern 4.
            OffsetRight = Game1.ReferenceScreenRes.X + monster.CharacterWidth * monsterScale;

            monsterScaleLerper.UpdateLerpHandler(DeltaTime);

            monster.UpdateCharacterPosition(DeltaTime);
            monster.UpdateFlightSin(DeltaTime);
            monster.UpdateColours(DeltaTime);

            monsterPause -= DeltaTime;

            sinOffset = new Vector2(monster.FlightSinValueX * monster.FlightSinMultiplierX, monster.FlightSinValueY * monster.FlightSinMultiplierY);

            // The landing check runs before the pause block, and isDrop is set only inside that
            // block. Because monsterPause starts at 0, the shake can fire from the second update
            // onward.
            if (isDrop && !fallen)
                {
                if (!monster.Falling && monster.FlightHeight == 0)
                    {
                    CameraShake.BeginCameraShake(Game1.Rnd, 1, .2f, true, true, 1.5f);
                    fallen = true;
                    }
                }

            if (monsterPause < 0)
                {
                // Next(30, 80) * .05 gives 1.5 to 3.95 until the next retarget check.
                monsterPause = Game1.Rnd.Next(30, 80);
                monsterPause *= .05f;

                // isDrop is cleared on every check and set again only by the falling patterns.
                isDrop = false;

                if (monsterStart == 0)
                    {
                    isDrop = true;
                    // Once the monster has landed, it walks off to the right at its landing
                    // height.
                    if (monster.vLocation.Y >= monster.TargetWorldPosition.Y)
                        {
                        monster.TargetWorldPosition = new Vector2(OffsetRight, monster.vLocation.Y);
                        }
                    }

                else if (monsterStart == 1)
                    {
                    if (monster.vLocation.X >= monster.TargetWorldPosition.X)
                        {
                        monster.TargetWorldPosition = new Vector2(OffsetRight, monster.vLocation.Y);
                        }
                    }

                else if (monsterStart == 2)
                    {
                    if (monster.vLocation.X >= monster.TargetWorldPosition.X)
                        {
                        // On reaching its point, the monster hands SetAlpha a random 1.0..1.9
                        // together with 1 and 0. It is removed once fAlpha reaches 0.
                        monster.SetAlpha(true, Game1.Rnd.Next(10, 20) * .1f, 1, 0);
                        }
                    }

                else if (monsterStart == 3)
                    {
                    isDrop = true;

                    if (monster.vLocation.Y >= monster.TargetWorldPosition.Y)
                        {
                        monster.SetAlpha(true, Game1.Rnd.Next(10, 20) * .1f, 1, 0);
                        }
                    }

                else if (monsterStart == 4)
                    {
                    if (monster.vLocation.X >= monster.TargetWorldPosition.X)
                        {
                        // Passes monsterScale (4), the current random scale, and a random 3.0..7.9
                        // to SetLerp, then heads off to the right.
                        monsterScaleLerper.SetLerp(true, monsterScale, monster.scale, (Game1.Rnd.Next(30, 80) * .1f));
                        monster.TargetWorldPosition = new Vector2(OffsetRight, monster.vLocation.Y);
                        }
                    }
                }

            // This makes the lerper the only source of the drawn scale, so writing monster.scale
            // anywhere else is overwritten here.
            monster.scale = monsterScaleLerper.Value;

            // The bob offset, built from the flight sine values and their multipliers, is added
            // after movement on every frame.
            monster.vLocation += sinOffset;

            if (monster.vLocation.X >= OffsetRight)
                {
                ReadyToRemove = true;
                }

            // The comparison with 0 is exact, so removal waits until alpha has fully reached 0.
            if (monster.fAlpha == 0)
                {
                ReadyToRemove = true;
                }

            return ReadyToRemove;
            }

        public void DrawWalkingMonster(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
            {
            // The name height includes FlightHeight and uses the base scale, so the name sits
            // above a flyer's raised sprite.
            TextFunctions.DrawJustifiedText(monster.CharacterName, 2, new Vector2(monster.vLocation.X, monster.vLocation.Y - (monster.FlightHeight + monster.DrawRect.Height * monsterScale + textOffset)), Color.White, monster.fAlpha, GameFont, pointspritebatch, false, false);

            monster.SimpleDrawCharacter(pointspritebatch, SpriteSheet, true, false);
            }

        }
    }
