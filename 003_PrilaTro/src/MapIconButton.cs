/*
 * Manages one clickable zone icon on the world map, with its name label, a pulsing exclamation
 * mark and a tutorial arrow shared by every icon. SetDrawRectangleAndPosition sets the sprite,
 * position and names for each zone. CheckForUnlckedLevel then restyles the icon as locked or
 * available from the player's progress. Each frame, UpdateWorldIconButton hit-tests taps and calls
 * UpdateScaleAndColou, which eases the scale toward TargetScale and pushes the icon away from a
 * shared zoom centre. DrawMapIcons draws everything with that offset, so the map appears to zoom
 * in and out around one point.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;
using RolePlayingDice;
 
namespace PrilaTro
{
    class MapIconButton : GameObject
    {
        /// <summary>
        /// Shared by all icons. Only the first button built while area 0 has no completed levels
        /// creates it, and only the zone 0 icon advances its animation.
        /// </summary>
        private static TutorialArrow tutorialarrow;
        static float LockedAlpha = 0.8f;
        /// <summary>
        /// The icon's resting scale. At this scale DrawOffsetForZoomingInAndOut is zero.
        /// ResestForMenuStart recomputes it from the screen multiplier for all icons.
        /// </summary>
        static float DefaultWorldScale = 5f;
        /// <summary>
        /// Set by CheckForUnlckedLevel when a disabled icon becomes enabled outside the map view.
        /// Nothing in this class clears it.
        /// </summary>
        internal static bool ForceZoomOut;

        public WorldMapZone worldmapzone;
        public bool Enabled;
        public string AreaName;
        string AreaName2;
        public GameObject Name_GameObject;
        public float TargetScale;
        private float ZoomSpeed;
        /// <summary>
        /// The shared point that all icons zoom toward or away from. ResestForMenuStart sets it to
        /// the centre of the reference resolution.
        /// </summary>
        public static Vector2 PositionOfrOriginalObject;
        Vector2 DrawOffsetForZoomingInAndOut;
        /// <summary>
        /// Seconds to wait before the name label's colours start updating again. It counts down to
        /// exactly zero.
        /// </summary>
        public float UpdateNameCol_Delay = 0f;
        GameObject Exclaim;
        public bool DrawExclaim = true;
        /// <summary>
        /// True for an area that is available but has no completed levels yet. The first area is
        /// excluded.
        /// </summary>
        bool NewZone;

        public MapIconButton(int Index)
        {
            DrawtoRectangle = true;
            // The index is cast straight to the enum, so the caller's numbering must match
            // WorldMapZone.
            worldmapzone = (WorldMapZone)Index;
            // This must run before the label and exclamation mark are placed, because both are
            // derived from vLocation and DrawRect.
            SetDrawRectangleAndPosition();
            base.SetDrawOriginToCentre();
            scale = 5f;
            Name_GameObject = new GameObject();
            Name_GameObject.vLocation = vLocation;
            // The label goes below the icon centre by half the scaled height plus 5. For the Arena
            // (height 20, scale 5), that is 20 * 5 * 0.5 + 5 = 55 pixels.
            Name_GameObject.vLocation.Y += DrawRect.Height * scale * 0.5f + 5f;

            Exclaim = new GameObject();
            Exclaim.DrawRect = new Rectangle(470, 250, 4, 13);
            Exclaim.DrawtoRectangle = true;
            Exclaim.DrawOrigin = new Vector2(7, 8);
            Exclaim.scale = 3f;
            DrawExclaim = true;
            Exclaim.SetAllColours(1f, 1f, 0.4f);
            // This is an offset, not a position. DrawMapIcons subtracts it from the icon centre,
            // so the mark sits the same distance above the icon as the label sits below.
            Exclaim.vLocation = new Vector2(0f, DrawRect.Height * scale * 0.5f + 5f); 
            SetZoomIn(true);

            // The arrow is static, so the null check keeps later buttons from replacing the
            // instance that is already shown.
            if (Player.CompletedLevelsPerArea[0] == 0 && tutorialarrow == null)
            {
                tutorialarrow = new TutorialArrow(false);
            }
        }

        public void SetDailyDungeonName()
        {
            AreaName = DailyDungeonStringConverter.DungeonName;
        }

        public void SetDrawRectangleAndPosition()
        {
            // Shifts every icon 15 pixels up from the listed base positions.
            float AreaYOffset = -15f;
            switch (worldmapzone)
            {
                case WorldMapZone.Arena:
                    DrawRect = new Rectangle(530, 170, 19, 20);
                    vLocation = new Vector2(240f, 210f + AreaYOffset);
                    AreaName = AllGameText.AreaName_Arena;
                    AreaName2 = AllGameText.AreaName_Arena2;
                    break;
                case WorldMapZone.DailyDungeon:
                    DrawRect = new Rectangle(512, 233, 29, 19);
                    vLocation = new Vector2(250f, 460f + AreaYOffset);
                    // Each call resets this to the waiting text, so SetDailyDungeonName must be
                    // called after any reset. AreaName2 is not assigned here and keeps its earlier
                    // value.
                    AreaName = AllGameText.MapIcon_Waiting;
                    break;
                case WorldMapZone.RiskyTower:
                    DrawRect = new Rectangle(636, 170, 23, 29);
                    vLocation = new Vector2(820f, 285f + AreaYOffset);
                    AreaName = AllGameText.AreaName_ChallengeTower;
                    break;
                case WorldMapZone.NearbyVillage:
                    DrawRect = new Rectangle(512, 172, 17, 18);
                    vLocation = new Vector2(110f, 270f + AreaYOffset);
                    AreaName = AllGameText.AreaName01;
                    AreaName2 = AllGameText.AreaName01B;
                    break;
                case WorldMapZone.ValleyofTombs:
                    DrawRect = new Rectangle(550, 174, 19, 16);
                    vLocation = new Vector2(320f, 350f + AreaYOffset);
                    AreaName = AllGameText.AreaName02;
                    AreaName2 = AllGameText.AreaName02B;
                    break;
                case WorldMapZone.CavesofHotFire:
                    DrawRect = new Rectangle(597, 174, 20, 16);
                    vLocation = new Vector2(485f, 350f + AreaYOffset);
                    AreaName = AllGameText.AreaName03;
                    AreaName2 = AllGameText.AreaName03B;
                    break;
                case WorldMapZone.ForestofTrees:
                    DrawRect = new Rectangle(569, 174, 27, 16);
                    vLocation = new Vector2(610f, 250f + AreaYOffset);
                    AreaName = AllGameText.AreaName04;
                    AreaName2 = AllGameText.AreaName04B;
                    break;
                case WorldMapZone.Lake:
                    DrawRect = new Rectangle(618, 177, 17, 13);
                    vLocation = new Vector2(635f, 450f + AreaYOffset);
                    AreaName = AllGameText.AreaName05;
                    AreaName2 = AllGameText.AreaName05B;
                    break;
                case WorldMapZone.MonsterIsland:
                    DrawRect = new Rectangle(612, 225, 23, 18);
                    vLocation = new Vector2(850f, 480f + AreaYOffset);
                    AreaName = TransitionalText.AreaName08;
                    AreaName2 = TransitionalText.AreaName08B;
                    break;
            }
        }

        public bool UpdateWorldIconButton(float DeltaTime, Vector2 Offset, Vector2[] MultiTouchTapArray)
        {
            bool Touched = false;
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                // Only the first tap that hits counts. Taps with X at or below zero are treated as
                // already used.
                if (!Touched && MultiTouchTapArray[i].X > 0f)
                {
                    Touched = MathStuff.CheckPointCollision(true, vLocation, scale, DrawRect.Width, DrawRect.Height, MultiTouchTapArray[i]);
                    if (Touched && WorldMap.ViewingMapNotQuests)
                    {
                        // On the map view, the hit tap is moved off-screen so that later buttons
                        // scanning the same array ignore it.
                        MultiTouchTapArray[i] = new Vector2(-1000, -1000);
                    }
                }
            }

            // A disabled icon only rejects the tap, with the error sound, while the map view is
            // showing. Otherwise the touch is still returned.
            if (!Enabled)
            {
                if (Touched && WorldMap.ViewingMapNotQuests)
                {
                    Touched = false;
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Wrong);
                }
            }

            UpdateScaleAndColou(DeltaTime);
  
            return Touched;
        }
        
        public void UpdateScaleAndColou(float DeltaTime)
        {
            // Colours freeze while the new-area reveal screen is active. The scale keeps
            // animating.
            if (!PrilaTro.WorldMapNewAreaReveal.WorldMapReveal.ScreenIsActive)
            {
                UpdateColours(DeltaTime);
                if (UpdateNameCol_Delay == 0f)
                {
                    Name_GameObject.UpdateColours(DeltaTime);
                }
                else
                {
                    UpdateNameCol_Delay -= DeltaTime;
                    // The clamp makes the equality test above eventually pass, instead of the
                    // countdown going negative.
                    UpdateNameCol_Delay = Math.Max(0f, UpdateNameCol_Delay);
                }
            }

            // Linear easing at ZoomSpeed per second, clamped so the scale stops exactly on
            // TargetScale.
            if (scale != TargetScale)
            {
                if (scale < TargetScale)
                {
                    scale += DeltaTime * ZoomSpeed;
                    scale = Math.Min((float)scale, TargetScale);
                }
                else
                {
                    scale -= DeltaTime *ZoomSpeed;
                    scale = Math.Max((float)scale, TargetScale);
                }

                // The offset is scaled by how far the icon is from the zoom centre. At scale 5
                // with DefaultWorldScale 5, the factor is 0. At scale 10 it is 1, so an icon 100
                // pixels left of the centre is drawn 200 pixels left. At scale 0 it is -1, so
                // every icon collapses onto the centre.
                DrawOffsetForZoomingInAndOut = (vLocation - PositionOfrOriginalObject) * (scale / DefaultWorldScale - 1f) ;
            }

            if (DrawExclaim || NewZone)
            {
                Exclaim.AlphaCycle(0.5f,1f, 0.5f);
                Exclaim.UpdateColours(DeltaTime);
            }

            // Only the zone 0 instance advances the shared arrow, so it animates once per frame no
            // matter how many icons exist.
            if (Player.CompletedLevelsPerArea[0] == 0 && (int)worldmapzone == 0 && tutorialarrow != null)
            {
                tutorialarrow.UpdateTutorialArrow(DeltaTime);
            }
        }

        public void ResestForMenuStart(Player localplayer)
        {
            DefaultWorldScale = 5f * Game1.ScreenRationReductionMultiplier.Y; 

            // Enabled is set to true first, so the ForceZoomOut branch in CheckForUnlckedLevel,
            // which needs a previously disabled icon, does not fire on a menu reset.
            Enabled = true;
            PositionOfrOriginalObject = Game1.ReferenceScreenRes * 0.5f;
            // Starting from scale 0 makes the icon grow out of the zoom centre toward TargetScale.
            scale = 0f;
            SetAlpha(false, 0f, 1f, 1f);
            SetZoomIn(true);
            SetDrawRectangleAndPosition();
            CheckForUnlckedLevel(localplayer);            
        }

        public void CheckForUnlckedLevel(Player localplayer)
        {
            // Restores the sprite rectangle and names first, so the locked row shift below never
            // accumulates across repeated calls.
            SetDrawRectangleAndPosition();
            NewZone = false;
            if (Player.CompletedLevelsPerArea != null)
            {
                bool ZoneUnlocked = LevelUnlockingCalculator.CheckForAreanUnlocked(worldmapzone, localplayer);

                // A true result from the calculator gives the icon its locked look: a different
                // sprite row, black tint, reduced alpha, no input and locked area names.
                if (ZoneUnlocked)
                {
                    // Moves down two sprite rows, each its height plus one pixel of spacing. For
                    // the Arena (Y 170, height 20), that is 170 + 21 * 2 = 212.
                    DrawRect.Y += (DrawRect.Height + 1) * 2;
                    SetAllColours(0f, 0f, 0f);
                    Enabled = false;
                    SetAlpha(false, 0f, LockedAlpha, LockedAlpha);
                    LevelUnlockingCalculator.GetLockedAreaStrings(out AreaName, out AreaName2, worldmapzone);
                }
                else if (LevelUnlockingCalculator.GetWorldZoneToInt(worldmapzone) >-1)
                {
                    // Only a transition from disabled to enabled while off the map view requests
                    // the forced zoom-out.
                    if (!Enabled && !WorldMap.ViewingMapNotQuests)
                    {
                        ForceZoomOut = true;
                    }
                    Enabled = true;
                    SetAllColours(1f, 1f, 1f);
                    // A zone index of -1 never reaches this branch, because the enclosing
                    // condition requires at least 0.
                    if (Player.CompletedLevelsPerArea[LevelUnlockingCalculator.GetWorldZoneToInt(worldmapzone)] == 0 && (int)worldmapzone != 0)
                    {
                        NewZone = true;
                    }
                }
            }
            // This is evaluated even when CompletedLevelsPerArea is null.
            DrawExclaim = LevelUnlockingCalculator.DoesThisZoneHaveANewLevel(true, worldmapzone, localplayer);
        }

        public void ZoomBackToNormalFromNothing(Player localplayer)
        {
            CheckForUnlckedLevel(localplayer);
            SetZoomIn(true);
            // Fades the icon and its label in from alpha 0 to 1. A locked icon then has its target
            // lowered to LockedAlpha.
            SetAlpha(false, 0.5f, 0f, 1f);
            Name_GameObject.SetAlpha(false, 0.8f, 0f, 1f);
            if (!Enabled)
            {
                fTargetAlpha = LockedAlpha;
            }
            // Overrides the speed of 20 set by SetZoomIn above, so this line must stay after that
            // call.
            ZoomSpeed = 400f;
        }

        public void SetZoomIn(bool FromZeroToNormal)
        {
            if (FromZeroToNormal)
            {
                TargetScale = 5f * Game1.ScreenRationReductionMultiplier.Y;
                ZoomSpeed = 20f;
            }
            else
            {
                // Zooming far past the resting scale, combined with the fade-outs below, makes the
                // icons fly off screen and vanish.
                TargetScale = 90f;
                ZoomSpeed = 200f;
                SetAlpha(true, 0.3f, 1f, 0f);
                Name_GameObject.SetAlpha(true, 0.2f, 0f, 0f);
            }
        }

        public void DrawMapIcons(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset, SpriteFont GameFont, Texture2D SpriteSheet)
        {
                // When the feature flag is set, the Monster Island sprite is hidden, but its name
                // and markers still draw.
                if (worldmapzone == WorldMapZone.MonsterIsland)
                {
                    if (!Game1.Feature_MonsterIslandDisabled)
                    {
                        Draw(pointspritebatch, HUDSheet, vLocation + Offset + DrawOffsetForZoomingInAndOut, scale);
                    }
                }
                else
                {
                    Draw(pointspritebatch, HUDSheet, vLocation + Offset + DrawOffsetForZoomingInAndOut, scale);
                }
                if (AreaName != null)
                {
                    TextFunctions.DrawTextWithDropShadow(AreaName, 2f, Name_GameObject.vLocation + Offset, Name_GameObject.GetColour(), Name_GameObject.fAlpha, GameFont, pointspritebatch, Game1.ReferenceScreenRes);

                    if (AreaName2 != null)
                    {
                        // The second name line sits 15 reference pixels lower, scaled by the
                        // screen multiplier.
                        TextFunctions.DrawTextWithDropShadow(AreaName2, 2f, Name_GameObject.vLocation + Offset + new Vector2(0f, 15f * Game1.ScreenRatioUpwardsMultiplier.Y), Name_GameObject.GetColour(), Name_GameObject.fAlpha, GameFont, pointspritebatch, Game1.ReferenceScreenRes);
                    }
                }

                if (DrawExclaim && Enabled)
                {
                    if (Game1.tutorialmode != ActiveTutorialMode.Menu_TownRevealClickToTown && Game1.tutorialmode != ActiveTutorialMode.Menu_TownReveal_IntroduceTown)
                    {
                        // The mark's offset is scaled by the current scale over the resting scale,
                        // so it stays proportionally above the icon while zooming. Its alpha is
                        // multiplied by the label's alpha so it fades along with the name.
                        Exclaim.Draw(pointspritebatch, HUDSheet, vLocation + Offset - Exclaim.vLocation *(scale/ (5f * Game1.ScreenRationReductionMultiplier.Y)) + DrawOffsetForZoomingInAndOut, Exclaim.scale, 0f, true, Exclaim.DrawRect, Exclaim.fAlpha * Name_GameObject.fAlpha, Exclaim.GetColour());
                    }
                    if (Player.CompletedLevelsPerArea[0] == 0 && tutorialarrow != null)
                    {
                        tutorialarrow.vLocation = vLocation + Offset + DrawOffsetForZoomingInAndOut + new Vector2(0f, -80f);
                        tutorialarrow.fAlpha = fAlpha;
                        tutorialarrow.DrawTutorialArrow(pointspritebatch, SpriteSheet);

                    }
                }

                if (NewZone)
                {
                    // The highlight is taken from the sprite two rows plus 2 pixels below the
                    // current rectangle. It is drawn at 20% of the icon alpha times the pulsing
                    // exclamation alpha, so it pulses with the mark.
                    Draw(pointspritebatch, HUDSheet, vLocation + Offset + DrawOffsetForZoomingInAndOut, scale, 0f, true, new Rectangle(DrawRect.X, DrawRect.Y + DrawRect.Height * 2 + 2, DrawRect.Width, DrawRect.Height), fAlpha * Exclaim.fAlpha *0.2f, Color.White);
                }
        }



    }
}
