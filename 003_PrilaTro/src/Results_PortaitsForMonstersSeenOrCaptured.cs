using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One monster shown on the results screen's seen/captured page. Once active it slides on
    /// screen (LerpingOn); a tap after it has settled sends it on off the other side, which is
    /// when the next portrait is activated and the heading told to leave.
    /// </summary>
    public class Results_PortaitsForMonstersSeenOrCaptured
    {
        public bool bActive;
        public bool LerpingOn;
        public Lerp_OffsetManager offsetmanager;

        GameObject monster;
        string MonsterName;
        bool Started;
        float EnterSide;

        static Vector2 ScreenCentre = new Vector2(512f, 420f);

        public Results_PortaitsForMonstersSeenOrCaptured(bool EnterFromRight, int MonsterID)
        {
            EnterSide = EnterFromRight ? 1f : -1f;
            offsetmanager = new Lerp_OffsetManager();
            offsetmanager.Offset = new Vector2(Game1.ReferenceScreenRes.X * EnterSide, 0);

            monster = new GameObject();
            monster.DrawRect = MonsterData.monstersdataobjects[MonsterID].DrawRectangle;
            // Fitted into a 300 unit box, keeping its shape.
            monster.scale = Math.Min(300f / monster.DrawRect.Width, 300f / monster.DrawRect.Height);
            monster.SetDrawOriginToCentre();
            MonsterName = MonsterData.monstersdataobjects[MonsterID].Name;
        }

        /// <summary>
        /// Returns true on the frame the portrait leaves, which is when the next one may start.
        /// </summary>
        public bool UpdateSeenMonster(float DeltaTime, out bool ResetLerper, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            ResetLerper = false;
            bool NewPortraitActivated = false;
            if (bActive)
            {
                if (!Started)
                {
                    Started = true;
                    LerpingOn = true;
                    offsetmanager.LerpOnScreenToTargetPointZero(new Vector2(Game1.ReferenceScreenRes.X * EnterSide, 0));
                }
                offsetmanager.UpdateLerp(DeltaTime);

                if (LerpingOn && offsetmanager.IsLerpComplete() && MultiTouchTapArray[0].X >= 0)
                {
                    LerpingOn = false;
                    offsetmanager.LerpOffScreen(false, true);
                    NewPortraitActivated = true;
                    ResetLerper = true;
                }
            }
            return NewPortraitActivated;
        }

        public void DrawSeenMonster(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            if (bActive)
            {
                monster.Draw(pointspritebatch, SpriteSheet, ScreenCentre + offsetmanager.Offset, monster.scale, 0, true);
                TextFunctions.DrawJustifiedText(MonsterName, 5f, ScreenCentre + offsetmanager.Offset + new Vector2(0, 200f), Color.White, 1f, GameFont, pointspritebatch, true);
            }
        }
    }
}
