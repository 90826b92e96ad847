using Animations;
using PrilaTro.FirstTimeBuyer_bargains;
using TinyDice;
using TinyDice.Components;
using TinyDice.Entities;
using Utils;
using TinyDice.Math;
using PrilaTro.PropertyCollection;

#if MONOGAME || GAME || FRB
using FlatRedBall.Glue.StateInterpolation;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Keys = System.Windows.Forms.Keys;
using Color = Microsoft.Xna.Framework.Color;
using BitmapFont = FlatRedBall.Graphics.BitmapFont;
#endif
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class StoryCueSheet
    {
        /// <summary>
        /// called when the dialog is loaded, and then again when player taps on a dialog
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="BoxText"></param>
        /// <param name="storyeventtype"></param>
        /// <param name="HoldTime"></param>
        /// <param name="LastEvent">if false after this, then will continue to load next event. It loads next events serially and automatically. Makes them appear back to back</param>
        internal static void GetStoryState(ref int ID, out string BoxText, out StoryEventType storyeventtype, out float HoldTime, out Vector2 Position, out bool LastEvent, out bool BeyondLastEvent, Player localplayer, SpriteFont GameFont)
        {
            storyeventtype = StoryEventType.TextBoxWaitForTap;
            BoxText = "";
            HoldTime = 0;
            Position = new Vector2(300, 100);
            LastEvent = false;
            BeyondLastEvent = false;

            if (StoryCheck.ActiveStoryElement == StoryElement.FirstLevelComplete)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.Teacher_HowTpPlay; 
                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.Teacher_HowTpPlay2;
                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWithCoinsForTap;
                    BoxText = AllGameText.Teacher_HowTpPlay3;
                    LastEvent = true;
                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
                
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.DiceRecipeGuyUnlocked)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.DiceRecipeGuy_SavedHimFromDoom;
                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWithCoinsForTap;
                    BoxText = AllGameText.DiceRecipeGuy_SavedHimFromDoom2;
                    LastEvent = true;
                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.ShopGuyUnlocked)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ShopKeeperDiscovered;
                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ShopKeeperDiscovered02;
                    LastEvent = true;
                }
                else 
                {
                    LastEvent = true;
                    BeyondLastEvent = true; // this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.ActivistsUnlocked)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ACtivistsDiscovered;
                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ACtivistsDiscovered2;
                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ACtivistsDiscovered3;
                }
                else if (ID == 3)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ACtivistsDiscovered4;
                    LastEvent = true;
                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.RateOurGame)
            {
                if (ID == 0)
                {
                    // this makes it so the reviewer can easily reach the next world and progress in the game
                    if (Player.CompletedLevelsPerArea[0] < 7)
                    {
                        Player.CompletedLevelsPerArea[0] = 7;
                    }
                    if (Player.CompletedLevelsPerArea[1] < 5)
                    {
                        Player.CompletedLevelsPerArea[1] = 5;
                    }
                    // this makes it so the reviewer can easily reach the next world and progress in the game
                    if (Player.UnlockedLevelsPerArea[0] < 7)
                    {
                        Player.UnlockedLevelsPerArea[0] = 7;
                    }
                    if (Player.UnlockedLevelsPerArea[1] < 6)
                    {
                        Player.UnlockedLevelsPerArea[1] = 6;
                    }
                    
                    SaveLoad.SaveScores(localplayer, 0); // just to save changes on completed and unlocked levels

                
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RateOurGame01;

                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RateOurGame02;
                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RateOurGame03;
                }
                else if (ID == 3)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RateOurGame04;
                }
                else if (ID == 4)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RateOurGame05;
                }
                else if (ID == 5)
                {
                    AppStoreLinker.OpenAppStore(ExternalLinks.TinyDiceDungeon);
                    storyeventtype = StoryEventType.TextBoxWithCoinsForTap;
                    BoxText = AllGameText.RateOurGame06;
                    LastEvent = true;
                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.CaptureDiceGuyUnlocked)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.CaptureDiceUnlcoked1;
                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.CaptureDiceUnlcoked2;
                    LastEvent = false;
                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.CaptureDiceUnlcoked3;
                    LastEvent = false;
                }
                else if (ID == 3)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameNoTextBox;
                    Game1.tutorialmode = ActiveTutorialMode.CaptureDiceGameDemo01;
                        GameOverlayController.gameloopOverLayMode = GameLoopOverLayMode.CaptureMonsterGameSetUp;
                    localplayer.heroes[0].TargetWorldPosition.X = 0;
                    LastEvent = false;
                }
                else if (ID == 4)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameWithTextBox;
                    BoxText = TransitionalText.CaptureDiceUnlcoked4;
                    LastEvent = false;
                }
                else if (ID == 5)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameNoTextBox;
                    LastEvent = false;
                }
                else if (ID == 6)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameWithTextBox;
                    BoxText = TransitionalText.CaptureDiceUnlcoked5;
                    LastEvent = false;
                }
                else if (ID == 7)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameWithTextBox;
                    BoxText = TransitionalText.CaptureDiceUnlcoked6;
                    LastEvent = false;
                    StorySceneManager.TutorialCaptureGame_GoToNextPhase = true;
                }
                else if (ID == 8)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameWithTextBox;
                    BoxText = TransitionalText.CaptureDiceUnlcoked7;
                    LastEvent = false;
                }
                else if (ID == 9)
                {
                    StorySceneManager.BlockCaptureDiceRollButton = false;
                    storyeventtype = StoryEventType.CaptureDiceMiniGameNoTextBox;
                }
                else if (ID == 10)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameWithTextBox;
                    BoxText = TransitionalText.CaptureDiceUnlcoked8;
                }
                else if (ID == 11)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameWithTextBox;
                    BoxText = TransitionalText.CaptureDiceUnlcoked9;
                }
                else if (ID == 12)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameWithTextBox;
                    BoxText = TransitionalText.CaptureDiceUnlcoked10;
                }
                else if (ID == 13)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameWithTextBox;
                    BoxText = TransitionalText.CaptureDiceUnlcoked11;
                }
                else if (ID == 14)
                {
                    storyeventtype = StoryEventType.CaptureDiceMiniGameNoTextBox;
                    LastEvent = false;
                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.MonsterBargainPerson)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    FirstTimeBuyer_bargains.FirstTimeBuyerSystem.EnableThisItemFromStoryCueSheet = true;
                    IAP_OverLayController.ForceMonsterBargains = true;
                    BoxText = AllGameText.MonsterBargainDiscovered1;
                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.MonsterBargainDiscovered2;
                   
                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.MonsterBargainDiscovered3;
                }
                else if (ID == 3)
                {
                    Game1.iapoverlay.ActivateIAP(localplayer, true, GameFont);
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.MonsterBargainDiscovered4;
                    LastEvent = true;
                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.MinerGuyUnlocked)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.MinerDiscovered1;
                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.MinerDiscovered2;
                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.MinerDiscovered3;

                }
                else if (ID == 3)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.MinerDiscovered4;
                }
                else if (ID == 4)
                {
                    storyeventtype = StoryEventType.TextBoxWithCoinsForTap;
                    BoxText = AllGameText.MinerDiscovered5;
                    LastEvent = true;
                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.ItemsGuyUnlocked)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ItemsDicsovered1;

                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ItemsDicsovered2;

                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ItemsDicsovered3;
                    LastEvent = false;

                }
                else if (ID == 3)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ItemsDicsovered4;
                    LastEvent = false;
                }
                else if (ID == 4)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ItemsDicsovered5;
                    LastEvent = true;
                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.KingdomOfCourageGuyFound)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.MultiPlayerReval01;
                    LastEvent = false;

                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.MultiPlayerReval02;
                    LastEvent = false;

                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.MultiPlayerReval03;
                    LastEvent = false;

                }
                else if (ID == 3)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.MultiPlayerReval04;
                    LastEvent = false;

                }
                else if (ID == 4)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.MultiPlayerReval05;
                    LastEvent = true;

                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.BiologistMet)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.BiologistReveal01;
                    LastEvent = false;

                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.BiologistReveal02;
                    LastEvent = false;

                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.BiologistReveal03;
                    LastEvent = false;

                }
                else if (ID == 3)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.BiologistReveal04;
                    LastEvent = false;

                }
                else if (ID == 4)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.BiologistReveal05;
                    LastEvent = true;

                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.ArchitectMet)
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.ArchitectReveal01;
                    LastEvent = false;
                }
                else if (ID == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWithCoinsForTap;
                    BoxText = TransitionalText.ArchitectReveal02;
                    LastEvent = false;

                }
                else if (ID == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.ArchitectReveal03;
                    LastEvent = false;
                }
                else if (ID == 3)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = TransitionalText.ArchitectReveal04;
                    LastEvent = true;

                }
                else if (ID == 4)
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }

            // risky tower
            else if (StoryCheck.ActiveStoryElement == StoryElement.Risky_TowerStoreFirstFloor)
            {
                int FixedIDA = ID;
                if (localplayer.HighestLevelReachedInRiskyTower >  0) // play shorer version of the dialog
                {
                    FixedIDA += 3;
                }
                
                
                if (FixedIDA == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RiskyTower_TowerIntro1_A;
                }
                else if (FixedIDA == 1)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RiskyTower_TowerIntro1_B;
                }
                else if (FixedIDA == 2)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RiskyTower_TowerIntro1_C;
                }
                else if (FixedIDA == 3)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.RiskyTower_StoreIntro1_A;
                }
                else if (FixedIDA == 4)
                {
                    storyeventtype = StoryEventType.TowerShop;
                    BoxText = AllGameText.RiskyTower_StoreIntro1_B;
                    LastEvent = true;
                }
                else               
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
            else if (StoryCheck.ActiveStoryElement == StoryElement.Risky_TowerStoreFloor6)
            {
                if (ID == 0)
                {
                    
                    storyeventtype = StoryEventType.TowerShop;
                    BoxText = AllGameText.RiskyTowerStore_Floor6;
                    LastEvent = true;

                }                
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over

                }
            }

            // default
            else
            {
                if (ID == 0)
                {
                    storyeventtype = StoryEventType.TextBoxWaitForTap;
                    BoxText = AllGameText.ItemsDicsovered1;
                    LastEvent = true;

                }
                else
                {
                    LastEvent = true;
                    BeyondLastEvent = true;// this is required to know when conversation is over
                }
            }
     
  

        }
    }
}
