/*
 * Controls the arrow button that switches the overworld between the world map and the home-town
 * view, along with the horizontal scroll that animates the switch. Each frame,
 * UpdateHorizontalScrollManager first decides whether the arrow is blocked, using tutorial modes,
 * quest rewards and overlays. It then consumes one-shot static flags that other code sets. On the
 * map view it toggles between ReturnToMap and ActivateTownView on an arrow or Back press. Finally
 * it writes its lerp value, plus the swipe page offset, into WorldMap.ScrollOffestForMap. The
 * lerper is static so that ForceReset can clear the offset without an instance.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld;
using PrilaTro.Overworld.OverworldAutoHintUI;
using Microsoft.Xna.Framework.Content;
using PrilaTro.SaleSystem;

namespace PrilaTro
{
   class WorldMapHorizontalLocationManager
    {
       SpaArrowButton arrowbutton;
       public static LerpHandler_Float lerper;
       

       /// <summary>
       /// HintActivated and HintDeactivated are one-shot flags that other code sets and the next
       /// update clears. They move the arrow off screen and back.
       /// </summary>
       internal static  bool HintActivated;
       internal static bool HintDeactivated;

       /// <summary>
       /// This flag is read only when a hint deactivates. In that case it also unblocks the arrow,
       /// then clears itself.
       /// </summary>
       internal static bool ForceUnBlockArrowForEcoHouseTutorial = false;

       internal bool BlockArrow;

       /// <summary>
       /// While this flag is set, the arrow is unblocked only once no overlay and no tutorial
       /// remain active.
       /// </summary>
       internal static bool IneteriorExitid_HoldBlockArrowUntilOverLay = false;
       /// <summary>
       /// The view always starts on the map with the arrow on the left. Any active tutorial clears
       /// the block here, although specific tutorial modes block the arrow again in the update.
       /// </summary>
       public WorldMapHorizontalLocationManager(Game1 GameInstance)
       {
           WorldMap.ViewingOverWorldTown = false;
           arrowbutton = new SpaArrowButton(true,new Vector2(65,520));
           lerper = new LerpHandler_Float();
           HintActivated = false;
           HintDeactivated = false;
           BlockArrow = TutorialArrayConverter.ShouldTheMapButtonOrHeroSHortCutButtonBeBlocked(GameInstance);
           if (Game1.tutorialmode != ActiveTutorialMode.None)
           {
               BlockArrow = false;
           }
       }

       public void ForceToTown()
       {
           lerper = new LerpHandler_Float();
           lerper.SetLerp(true,-1024,00,3f);
       }

       public bool UpdateHorizontalScrollManager(Vector2[] MultiTouchTapArray, float DeltaTime, MenuStatusBar menustatusbar,bool ViewingMapNotQuests, bool WorldMapRevealActive, ref ContentManager MusicMngr,Player localplayer)
       {
           bool ReturnHasBeenActivated = false;
           // The update only ever sets BlockArrow to true. It becomes false again only in the
           // constructor, on a hint deactivation carrying the eco-house flag, or on the
           // interior-exit release below.
           if (Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_IntroduceTown)
           {
               BlockArrow = true;
           }
             if (Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_ExplainClickOnBuilding)
           {
               BlockArrow = true;
           }

           if (OverWorldQuestRewardsManager.OverWorldQuestRewardActive)
           {
               BlockArrow = true;
           }

             if (Game1.tutorialmode == ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen)
           {
               BlockArrow = true;
           }
           if (Game1.tutorialmode == ActiveTutorialMode.Menu_RevealEcoHouse02_ScrollToHouse)
           {
               BlockArrow = true;
           }
           if (Game1.overlaymode == OverlayMode.BuildingInterior)
           {
               BlockArrow = true;
           }
           if (HintActivated)
           {
               HintActivated = false;
               arrowbutton.QuickLerpOffScreenWhenOnRight(true);
           }
           if (HintDeactivated)
           {
               HintDeactivated = false;
               if (ForceUnBlockArrowForEcoHouseTutorial)
               {
                   ForceUnBlockArrowForEcoHouseTutorial = false;
                   BlockArrow = false;
               }
               arrowbutton.QuickLerpOffScreenWhenOnRight(false);
           }

           if (IneteriorExitid_HoldBlockArrowUntilOverLay)
           {
               if (Game1.overlaymode == OverlayMode.None)
               {
                   if (Game1.tutorialmode == ActiveTutorialMode.None)
                   {
                       IneteriorExitid_HoldBlockArrowUntilOverLay = false;
                       BlockArrow = false;
                   }
               }
           }

           // A map reveal takes priority: the arrow is held off screen and the scroll offset is
           // not written this frame.
           if (WorldMapRevealActive)
           {
               arrowbutton.HoldOffScreen();
           }
           else
           if (ViewingMapNotQuests)
           {
               // While an overworld hint is active, arrow and Back presses are still read but
               // cannot switch views.
               bool CanActivateTownViewSafely = true;
               if (OverworldManager.overworldhintmanager != null)
               {
                   if (OverworldManager.overworldhintmanager.OverWorldHintManagerIsActive)
                   {
                       CanActivateTownViewSafely = false;
                   }
               }
               if (!BlockArrow)
               {
                   bool ArrowButtonHasBeenClicked = arrowbutton.UpdateArrowButton(MultiTouchTapArray, new Vector2(0, 0), DeltaTime);
                   bool BackButtonHasBeenPressed = localplayer.playerinput.BackbuttonPressed;
                   if (ArrowButtonHasBeenClicked || BackButtonHasBeenPressed)
                   {
                       if (CanActivateTownViewSafely)
                       {
                           if (WorldMap.ViewingOverWorldTown)
                           {
                               ReturnToMap(menustatusbar);
                               Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                           }
                           else
                           {
                               // Back can return from the town to the map but never opens the
                               // town. Only the arrow opens it, and only that path makes the
                               // method return true.
                               if (!BackButtonHasBeenPressed)
                               {
                                   ActivateTownView(menustatusbar, ref MusicMngr);
                                   ReturnHasBeenActivated = true;
                                   Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                               }
                           }
                       }
                   }
               }
               // The lerp step is capped at 0.03 s, so a 0.1 s frame advances the scroll as if
               // only 0.03 s had passed.
               lerper.UpdateLerpHandler(Math.Min(DeltaTime, 0.03f));
               WorldMap.ScrollOffestForMap =new Vector2(lerper.Value + Mobile_SwipeToTownManager.lerperforpagesonMap.Value, 0);
           }
           else
           {
               // With quests shown, a left-hand arrow whose lerp target is non-negative is
               // restarted toward −512. The map offset is also reset, so the next frame skips this
               // branch.
               if (arrowbutton.IsOnLeft)
               {
                   if (arrowbutton.lerper.TargetValue >= 0)
                   {
                       arrowbutton.lerper.SetLerp(false, -512, 0, 2);
                       EnsureReset();
                   }
                   arrowbutton.UpdateLerp(DeltaTime);
               }
           }
           return ReturnHasBeenActivated;
       }
     
       /// <summary>
       /// The lerper is replaced only when its value is non-zero, so an offset already at rest is
       /// left untouched.
       /// </summary>
       public void EnsureReset()
       {
           if (lerper.Value != 0)
           {
               lerper = new LerpHandler_Float();
               WorldMap.ScrollOffestForMap = new Vector2(0,0);
           }
       }

       internal static void ForceReset()
       {
           lerper = new LerpHandler_Float();
           WorldMap.ScrollOffestForMap = new Vector2(0, 0);
       }

       /// <summary>
       /// The arrow is recreated on the left at the constructor's position, and the scroll lerp is
       /// set to 0 to 0, which cancels any town offset.
       /// </summary>
       private void ReturnToMap(MenuStatusBar menustatusbar)
       {
           menustatusbar.LerpStatusBarOffScreen(false);
           Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.WorldMap);
           WorldMap.ViewingOverWorldTown = false;
           arrowbutton = new SpaArrowButton(true, new Vector2(65,520));
           lerper.SetLerp(false, 0,0,3);
           AutoHintUIManager.LerpBarOffScreen();
           
       }

       /// <summary>
       /// CancelReleaseTaps keeps the tap that opened the town from also acting on the overworld.
       /// Town music starts only outside tutorials. The arrow moves to the right-hand corner, and
       /// the scroll lerp runs between 1024 and 0.
       /// </summary>
       public void ActivateTownView(MenuStatusBar menustatusbar,ref ContentManager MusicMngr)
       {
           if(Game1.tutorialmode == ActiveTutorialMode.None)
           {
           MusicManager.playsong(SongTitle.Town,ref MusicMngr,false);
           }
           OverworldManager.CancelReleaseTaps = true;
           menustatusbar.LerpStatusBarOffScreen(true);
           Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.HomeTown);
           WorldMap.ViewingOverWorldTown = true;
           arrowbutton = new SpaArrowButton(false, new Vector2(959, 690));
           lerper.SetLerp(true, 1024, 0, 3);

       }

       /// <summary>
       /// A blocked arrow hides both the button and the label. The SALE! label appears only on the
       /// map view, placed (25,10) from the arrow including its lerp offset, and its fourth
       /// parameter pulses with MidFlashingForSelect.
       /// </summary>
       public void DrawHorizontalScrollManager(SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet,bool ViewingMapNotQuests,SpriteFont GameFont)
       {
           if (!BlockArrow)
           {
               arrowbutton.DrawArrowButton(pointspritebatchtoplayer, HUDSheet, new Vector2(0, 0), GameFont);
               if (SaleManager.SaleQuickCheck())
               {
                   if (ViewingMapNotQuests)
                   {
                       if (!WorldMap.ViewingOverWorldTown)
                       {
                           Microsoft.Xna.Framework.Vector2 OffsetLocal = new Vector2(25, 10);
                           TextFunctions.DrawJustifiedText("SALE!", 5, arrowbutton.vLocation + OffsetLocal + this.arrowbutton.LerpOffset, Microsoft.Xna.Framework.Color.White, 0.5f + (CharacterSelect.MidFlashingForSelect.fRed * 0.5f), GameFont, pointspritebatchtoplayer, true, true);
                       }
                   }
               }
           }
       }
    }
}
