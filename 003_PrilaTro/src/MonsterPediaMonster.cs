/*
 * Turns a grid coordinate into a screen position for one monster cell of the pedia grid. It takes
 * the cell's sprite rectangle from MonsterData and its caught or seen state from the player's
 * MonstersSeenOrCaptured array. It detects taps on itself and draws the small grid icon and, while
 * Selected, the enlarged view with the name. MonsterMaxSize and the question-mark scale and origin
 * are static, so they are shared by every cell and recomputed by each constructor. ReselectAlpha
 * is only read here.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One cell of the rallevel: it shows the monster as caught, seen only or never seen, and
    /// draws the enlarged view when selected.
    /// </summary>
    class MonsterPediaMonster : GameObject
    {

        /// <summary>
        /// Shared fit size for icons; it starts at 70, but each constructor replaces it with 60
        /// times the screen-ratio Y multiplier, so the last cell built decides it for all cells.
        /// </summary>
        internal static float MonsterMaxSize = 70;
        public int MonsterArrayID;
        GameObject CustomColourOverLay;
        Boolean DrawSecondary;

        internal static Rectangle QuestionMarkRectangle = new Rectangle(181, 102, 27, 27);
        static float QuestionMarkScale;
        static Vector2 QuestionMarkOrigin;


        public Vector2 GridLocation;

        public Boolean Selected;

        Boolean NeverSeen;
        Boolean BeyondArray;

        internal static float ReselectAlpha;
        
        Boolean SeenOnly;
        int NumberHeld;

        

        public MonsterPediaMonster(Vector2 _GridLocation)
        {
            MonsterMaxSize = 60 * Game1.ScreenRationReductionMultiplier.Y;
            GridLocation = _GridLocation;

            // Fits the 27 by 27 question mark into MonsterMaxSize: at 60 the scale is 60 / 27,
            // about 2.22, and the origin is its centre, 13.5 by 13.5.
            QuestionMarkScale = Math.Min(MonsterMaxSize / QuestionMarkRectangle.Width,
                                       MonsterMaxSize / QuestionMarkRectangle.Height);

            QuestionMarkOrigin = new Vector2(QuestionMarkRectangle.Width, QuestionMarkRectangle.Height);
            QuestionMarkOrigin *= 0.5f;

            Selected = false;
            float MonsterPediaGridHorizontalDivision = 80;
            float MonsterPediaGridVerticalDivision = 80;
            // Each grid step is 80 units, so grid cell (2, 3) sits at (160, 240) before the grid
            // origin is added in drawing.
            vLocation = new Vector2(GridLocation.X * MonsterPediaGridHorizontalDivision,
                                      GridLocation.Y * MonsterPediaGridVerticalDivision);
        }

        public void SetUpMonsterPediaMonster(Player localpplayer)
        {
            SetUpMonsterPediaMonster(localpplayer, MonsterArrayID);
        }

        /// <summary>
        /// Rebinds the cell to a monster. An ID outside MonsterData.monstersdataobjects marks the
        /// cell BeyondArray, which keeps the previous DrawRect and status and makes drawing skip
        /// the cell; an in-range ID loads the sprite rectangle and status colours.
        /// </summary>
        public void SetUpMonsterPediaMonster(Player localplayer, int MonsterID)
        {
            MonsterArrayID = MonsterID;
            if ((MonsterID > -1) && (MonsterID < MonsterData.monstersdataobjects.Length))
            {
                BeyondArray = false;
                DrawRect = MonsterData.monstersdataobjects[MonsterID].DrawRectangle;
                             SetMonsterStatusColour(localplayer);
            }
            else
            {
                BeyondArray = true;
            }

            SetDrawOriginToCentre();
            scale = 2;
            // Replaces the 2 above: the sprite is scaled to fit MonsterMaxSize on its longer side,
            // so a 30 by 20 rectangle at 60 gets min(2, 3) = 2.
            scale = Math.Min(MonsterMaxSize / DrawRect.Width, MonsterMaxSize / DrawRect.Height);
        }

        /// <summary>
        /// Only taps with positive X count. The first tap that hits an area MonsterMaxSize + 30
        /// across (90 at 60) at vLocation + Offset is moved to (-10000, -10000) so later checks in
        /// the same frame skip it, and no further taps are tested.
        /// </summary>
        public Boolean UpdateMonsterPediaMonster(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset)
        {
            Boolean Pressed = false;

            for (int x = 0; x < MultiTouchTapArray.Length; x++)
            {
                if (MultiTouchTapArray[x].X > 0)
                {
                    if (!Pressed)
                    {
                        Pressed = MathStuff.CheckPointCollision(true, vLocation + Offset, 1, MonsterMaxSize + 30,
                                                                 MonsterMaxSize + 30, MultiTouchTapArray[x]);
                        if (Pressed)
                        {
                            MultiTouchTapArray[x] = new Vector2(-10000, -10000);
                        }
                    }
                }
            }

            return Pressed;
        }

        /// <summary>
        /// Reads the player's entry for this monster: 0 or above means caught, and the value is the
        /// number held when it is at least 1; -1 means seen only; -2 means never seen. Values below
        /// -2 still clear the three flags but leave colour and alpha as they were.
        /// </summary>
        public void SetMonsterStatusColour(Player localplayer)
        {
            NeverSeen = false;
            SeenOnly = false;
            NumberHeld = 0;
            if (localplayer.MonstersSeenOrCaptured[MonsterArrayID] >= 0)
            {
                SetAllColours(1, 1, 1);
                SetAlpha(false, 0, 1f, 1f);
                DrawSecondary = false;
                if (localplayer.MonstersSeenOrCaptured[MonsterArrayID] >= 1)
                {
                    NumberHeld = localplayer.MonstersSeenOrCaptured[MonsterArrayID];
                }
            }
            else
            {
                if (localplayer.MonstersSeenOrCaptured[MonsterArrayID] == -1)
                {
                    SeenOnly = true;
                    SetAllColours(.8f, .8f, .8f);
                    SetAlpha(false, 0, 0.5f, 0.5f);
                    DrawSecondary = false;
                }
                else if (localplayer.MonstersSeenOrCaptured[MonsterArrayID] == -2)
                {
                    SetAllColours(0, 0, 0);
                    SetAlpha(false, 0, .8f, .8f);
                    // The second SetAlpha call replaces the first, so never-seen cells end at 0.5
                    // alpha.
                    SetAlpha(false, 0, .5f, .5f);
                    DrawSecondary = false;
                    NeverSeen = true;
                }
            }
        }


        /// <summary>
        /// SkipSmallVersion omits the grid icon, count and highlight, but the enlarged view is
        /// still drawn for a selected cell; BeyondArray cells draw nothing.
        /// </summary>
        public void DrawMonsterPediaMonster(SpriteBatch pointspritebatch, Vector2 GridOriginTopLeft, Texture2D SpriteSheet, SpriteFont GameFont, Boolean MonsterFusionSCreen, Boolean SkipSmallVersion)
        {
            if (!BeyondArray)
            {
                if (!SkipSmallVersion)
                {
                     if (NumberHeld > 0)
                     {
                          // A black square of MonsterMaxSize + 5 at 0.4 alpha backs the icon of
                          // any monster the player holds at least one of.
                          Draw(pointspritebatch, SpriteSheet, vLocation + GridOriginTopLeft, MonsterMaxSize + 5, 0, true, Game1.WhitePixelRect, 0.4f, Color.Black, new Vector2(0.5f, 0.5f));
                     }
                     Draw(pointspritebatch, SpriteSheet, vLocation + GridOriginTopLeft, scale, 0, true);

                     if (Selected)
                     {
                         // The highlight uses the same-sized sprite-sheet rectangle directly left
                         // of DrawRect, with a one-pixel gap, at the alpha kept by
                         // MonsterPedia.WhiteAlphaForSelectedMonster.
                         Draw(pointspritebatch, SpriteSheet, vLocation + GridOriginTopLeft, scale, 0, true, new Rectangle(DrawRect.X - (DrawRect.Width + 1), DrawRect.Y, DrawRect.Width, DrawRect.Height), MonsterPedia.WhiteAlphaForSelectedMonster.fAlpha, Color.White);
                     }


                     if (NumberHeld > 0)
                     {
                         TextFunctions.DrawTextWithDropShadow(NumberHeld + "", 2, vLocation + GridOriginTopLeft + new Vector2(25, 29), Color.Goldenrod,
                                                               1, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true, true);
                     }
                 }

                if (Selected)
                {
                    if (DrawRect.Width == 0)
                    {
                        return;
                    }
                    Vector2 MonsterPageViewingTopLeftPlacement = new Vector2(Game1.ReferenceScreenRes.X * .765f,
                                                                             130);
                    float SelectedMonsterViewScale = 3;
                    float NameYOffest = -120;

                    // On the fusion screen the enlarged view moves down to y 400 and shrinks from
                    // 3 to 2 times the icon scale, and the name sits 90 rather than 120 units
                    // above it.
                    if (MonsterFusionSCreen)
                    {  MonsterPageViewingTopLeftPlacement = new Vector2 (MonsterPageViewingTopLeftPlacement.X, 400);
                       SelectedMonsterViewScale = 2;
                       NameYOffest = -90;
                    }


                    if (NeverSeen)
                    {
                         
                             Draw(pointspritebatch, SpriteSheet, MonsterPageViewingTopLeftPlacement+ GridOriginTopLeft,
                                  QuestionMarkScale * SelectedMonsterViewScale, 0, true, QuestionMarkRectangle, ReselectAlpha * 0.8f, Color.Gray, QuestionMarkOrigin);
                    }
                    else
                    {
                        TextFunctions.DrawJustifiedText(MonsterData.monstersdataobjects[MonsterArrayID].Name, 3, MonsterPageViewingTopLeftPlacement  + GridOriginTopLeft + new Vector2(0, NameYOffest), Color.White, ReselectAlpha, GameFont, pointspritebatch, true, true);
                    // The negative X scale mirrors the sprite horizontally, and Y is stretched by
                    // the upward screen-ratio multiplier.
                    Draw(pointspritebatch, SpriteSheet, MonsterPageViewingTopLeftPlacement + GridOriginTopLeft, new Vector2(scale * SelectedMonsterViewScale * -1, scale * SelectedMonsterViewScale * Game1.ScreenRatioUpwardsMultiplier.Y), 0, true, DrawRect, ReselectAlpha, Color.White);
                    }
                }
            }
        }
    }
}
