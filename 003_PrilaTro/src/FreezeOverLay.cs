/*
 * Plays a two-part animation driven by a timer, each part lasting HalfTime, 2.4 seconds in all.
 * After construction, the caller gives the monster going in and the monster coming out, then calls
 * Update every frame until it returns true, and draws in between. In the first half, the freezing
 * monster moves from its own colour to ice blue while sinking and fading. At HalfTime, Update
 * reports RefreshscrollerSets on one frame, starts the snow fade and starts the thawing monster's
 * tint. In the second half, the thawing monster rises and fades in.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors.CryoBuilding;

namespace PrilaTro
{
    /// <summary>
    /// Plays a freeze, thaw or swap over the cryo room: snow falls, the monster going into
    /// storage turns to ice and sinks away, then the one coming out rises and warms up. Half way
    /// the rows are told to show the new slots.
    /// </summary>
    public class FreezeOverLay
    {
        const float HalfTime = 1.2f;

        ParticleEffect snow;
        GameObject freezingmonster;
        GameObject defrostingmonster;
        bool Freezing, Defrosting;
        bool Refreshed;
        float Timer;
        string Caption;

        public FreezeOverLay(bool IsFreeze, bool IsSwap, bool IsUnfreeze)
        {
            snow = new ParticleEffect();
            // Swap takes priority over unfreeze. Otherwise the caption is "Frozen!".
            Caption = IsSwap ? "Swapped!" : IsUnfreeze ? "Thawed!" : "Frozen!";
        }

        public void SetFreezingMonster(Rectangle MonsterRect, Vector3 SecondaryColour, int TemplateCharacterArrayIndexID)
        {
            freezingmonster = MakeMonster(MonsterRect, SecondaryColour);
            // Over HalfTime, the tint moves from the monster's own colour to (0.5, 0.8, 1).
            freezingmonster.SetColours(false, HalfTime, SecondaryColour.X, SecondaryColour.Y, SecondaryColour.Z, 0.5f, 0.8f, 1f);
            Freezing = true;
        }

        public void SetDefrostingMonster(Rectangle MonsterRect, Vector3 SecondaryColour, int TemplateCharacterArrayIndexID)
        {
            defrostingmonster = MakeMonster(MonsterRect, SecondaryColour);
            // The thawing monster starts fully ice-tinted and stays that way until the halfway
            // point starts its warm-up.
            defrostingmonster.SetAllColours(0.5f, 0.8f, 1f);
            Defrosting = true;
        }

        static GameObject MakeMonster(Rectangle MonsterRect, Vector3 SecondaryColour)
        {
            GameObject monster = new GameObject();
            monster.DrawRect = MonsterRect;
            // The origin is at the bottom centre, so the monster sinks and rises from its feet.
            monster.DrawOrigin = new Vector2(MonsterRect.Width * 0.5f, MonsterRect.Height);
            // This scales the longer side to 200 pixels: a 40 by 25 frame gets 200 / 40 = 5. The
            // Max with 1 stops a zero-size rectangle from dividing by zero.
            monster.scale = 200f / System.Math.Max(1, System.Math.Max(MonsterRect.Width, MonsterRect.Height));
            monster.SetAllColours(SecondaryColour.X, SecondaryColour.Y, SecondaryColour.Z);
            return monster;
        }

        /// <summary>
        /// True once the whole animation has played.
        /// </summary>
        public bool UpdateFreezeOverLay(float DeltaTime, out bool RefreshscrollerSets, Vector2[] MultiTouchTapArray)
        {
            Timer += DeltaTime;
            snow.UpdateParticleEffect(DeltaTime);

            RefreshscrollerSets = false;
            // The Refreshed flag makes RefreshscrollerSets true on exactly one frame, even when a
            // large DeltaTime jumps past HalfTime.
            if (!Refreshed && Timer >= HalfTime)
            {
                Refreshed = true;
                RefreshscrollerSets = true;
                snow.StartParticleFade();
                if (defrostingmonster != null)
                    defrostingmonster.SetColours(false, HalfTime, 0.5f, 0.8f, 1f, 1f, 1f, 1f);
            }
            if (freezingmonster != null) freezingmonster.UpdateColours(DeltaTime);
            if (defrostingmonster != null) defrostingmonster.UpdateColours(DeltaTime);

            // Returns true from 2.4 seconds onward.
            return Timer >= HalfTime * 2;
        }

        public void DrawFreezeOverlay(SpriteBatch BlendBatch, Texture2D SpriteSheet, SpriteBatch pointspritebatch, SpriteFont GameFont)
        {
            snow.DrawParticleEffect(BlendBatch, SpriteSheet);

            Vector2 stand = new Vector2(Game1.ReferenceScreenRes.X * 0.5f, Game1.ReferenceScreenRes.Y * 0.6f);
            // The drop grows with the square of time: at Timer 0.6, the monster is 300 × 0.25 = 75
            // below the stand, at alpha 0.5. Freezing is set only together with freezingmonster,
            // so this never draws a null.
            if (Freezing && Timer < HalfTime)
                freezingmonster.Draw(pointspritebatch, SpriteSheet, stand + new Vector2(0, 300 * (Timer / HalfTime) * (Timer / HalfTime)), freezingmonster.scale, 0, true, freezingmonster.DrawRect, 1 - Timer / HalfTime, freezingmonster.GetColour());
            if (Defrosting && Timer >= HalfTime)
            {
                // The rise is linear and clamped: at Timer 1.8, rise is 0.5, so the monster is 150
                // below the stand at alpha 0.5.
                float rise = MathHelper.Clamp((Timer - HalfTime) / HalfTime, 0, 1);
                defrostingmonster.Draw(pointspritebatch, SpriteSheet, stand + new Vector2(0, 300 * (1 - rise)), defrostingmonster.scale, 0, true, defrostingmonster.DrawRect, rise, defrostingmonster.GetColour());
            }
            TextFunctions.DrawJustifiedText(Caption, 6, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 150), new Color(0.7f, 0.9f, 1f), 1, GameFont, pointspritebatch, true, true);
        }
    }
}
