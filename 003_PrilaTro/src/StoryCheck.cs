using Animations;
using DifficultyRosettaCode;
using PrilaTro.FirstTimeBuyer_bargains;
using TinyDice;
using TinyDice.Components;
using TinyDice.Entities;
using Utils;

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

namespace PrilaTro
{
    class StoryCheck
    {

        internal static StoryElement ActiveStoryElement;
        static internal int RiskySToryRoomsActivated = 0;

        /// <summary>
        /// Returns true if there is a scene to play
        /// </summary>
        /// <param name="ActiveLevel"></param>
        /// <returns></returns>
        internal static bool CheckLevelCompleteForStory(int ActiveLevel)
        {
            Game1.CutSceneWasJustActive = false;
            bool RetVal = false;

            // first time play opening
            if ((ActiveLevel == 1 && Player.CompletedLevelsPerArea[0] == 0))
            {
                ActiveStoryElement = StoryElement.FirstLevelComplete;
                RetVal = true;
            }
            else
                if (ActiveLevel == 4 && Player.CompletedLevelsPerArea[0] == 3)
                {
                    ActiveStoryElement = StoryElement.ActivistsUnlocked;
                    Game1.CutSceneWasJustActive = true;
                    RetVal = true;
                }
                else if (ActiveLevel == 6 && Player.CompletedLevelsPerArea[0] == 5)
                {
                    ActiveStoryElement = StoryElement.ShopGuyUnlocked;
                    RetVal = true;
                    Game1.CutSceneWasJustActive = true;
                }
                else if (ActiveLevel == 7 && Player.CompletedLevelsPerArea[0] == 6)
                {
                    ActiveStoryElement = StoryElement.DiceRecipeGuyUnlocked;
                    Game1.CutSceneWasJustActive = true;
                    RetVal = true;
                }
                else if (ActiveLevel == 101 && Player.CompletedLevelsPerArea[1] == 0)
                {
                    ActiveStoryElement = StoryElement.CaptureDiceGuyUnlocked;
                    Game1.CutSceneWasJustActive = true;
                    RetVal = true;
                    Game1.CutSceneWasJustActive = true;
                }
                else if (ActiveLevel == 102 && Player.CompletedLevelsPerArea[1] == 1)
                {
                    ActiveStoryElement = StoryElement.MinerGuyUnlocked;
                    RetVal = true;
                    Game1.CutSceneWasJustActive = true;
                }
                else if (ActiveLevel == 104 && Player.CompletedLevelsPerArea[1] == 3)
                {
                    ActiveStoryElement = StoryElement.MonsterBargainPerson;
                    RetVal = true;
                    Game1.CutSceneWasJustActive = true;
                }
                else if (ActiveLevel == 105 && Player.CompletedLevelsPerArea[1] == 4 && (Game1.feature_RateOurGameEnabled))
                {
                    ActiveStoryElement = StoryElement.RateOurGame;
                    Game1.CutSceneWasJustActive = true;
                    RetVal = true;
                    Game1.CutSceneWasJustActive = true;
                }
                else if (ActiveLevel == 106 && Player.CompletedLevelsPerArea[1] == 5)
                {
                    ActiveStoryElement = StoryElement.KingdomOfCourageGuyFound;
                    Game1.CutSceneWasJustActive = true;
                    RetVal = true;
                    Game1.CutSceneWasJustActive = true;
                }
                else if (ActiveLevel == 107 && Player.CompletedLevelsPerArea[1] == 6)
                {
                    ActiveStoryElement = StoryElement.BiologistMet;
                    RetVal = true;
                    Game1.CutSceneWasJustActive = true;
                }
                else if ((ActiveLevel == 301 && Player.CompletedLevelsPerArea[3] == 0 && Player.CompletedLevelsPerArea[2] <= 2) || (ActiveLevel == 203 && Player.CompletedLevelsPerArea[2] == 2 && Player.CompletedLevelsPerArea[3] == 0))
                {
                    ActiveStoryElement = StoryElement.ArchitectMet;
                    RetVal = true;
                    Game1.CutSceneWasJustActive = true;
                }

            // risky tower
                else if (Game1.CurrentRoom == 0 && Game1.RiskyTowerActive == true)// activates when user opens a new found door, cause dungeonroom level = 0 when first activated
                {
                    if (RiskySToryRoomsActivated == 0)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFirstFloor;
                        RetVal = true;
                    }
                }
                else if ((Game1.CurrentRoom == 1 && Game1.RiskyTowerActive == true)|| (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 1) )// first floor
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 0;
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                    }
                    if (RiskySToryRoomsActivated == 0)
                    {
                        RiskySToryRoomsActivated++;                        
                        Game1.CurrentRoom--;
                    }
                }
                else if (Game1.CurrentRoom == 5 && Game1.RiskyTowerActive == true  || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 5))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 2;
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                    }
                    if (RiskySToryRoomsActivated == 1)
                    {
                        RiskySToryRoomsActivated++;
                        
                    }
                    else if (RiskySToryRoomsActivated == 2)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;                        
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;
                    }
                }
                else if (Game1.CurrentRoom == 10 && Game1.RiskyTowerActive == true || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 10))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 4;
                    }
                    if (RiskySToryRoomsActivated == 3)
                    {
                        RiskySToryRoomsActivated++;
                    }
                    else if (RiskySToryRoomsActivated == 4)
                    {                        
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;
                    }
                }
                else if (Game1.CurrentRoom == 15 && Game1.RiskyTowerActive == true || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 15))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 6;
                    }
                    if (RiskySToryRoomsActivated == 5)
                    {
                        RiskySToryRoomsActivated++;
                    }
                    else if (RiskySToryRoomsActivated == 6)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;
                       
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;

                    }
                }
                else if (Game1.CurrentRoom == 20 && Game1.RiskyTowerActive == true || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 20))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 8;
                    }
                    if (RiskySToryRoomsActivated == 7)
                    {
                        RiskySToryRoomsActivated++;
                    }
                    else if (RiskySToryRoomsActivated == 8)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;
                        
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;

                    }
                }
                else if (Game1.CurrentRoom == 25 && Game1.RiskyTowerActive == true || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 25))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 10;
                    }
                    if (RiskySToryRoomsActivated == 9)
                    {
                        RiskySToryRoomsActivated++;
                    }
                    else if (RiskySToryRoomsActivated == 10)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;
                        
                        
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;
                    }
                }
                else if (Game1.CurrentRoom == 30 && Game1.RiskyTowerActive == true || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 30))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 12;
                    }
                    if (RiskySToryRoomsActivated == 11)
                    {
                        RiskySToryRoomsActivated++;
                    }
                    else if (RiskySToryRoomsActivated == 12)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;
                        
                        
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;
                    }
                }
                else if (Game1.CurrentRoom == 35 && Game1.RiskyTowerActive == true || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 35))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 14;
                    }
                    if (RiskySToryRoomsActivated == 13)
                    {
                        RiskySToryRoomsActivated++;
                    }
                    else if (RiskySToryRoomsActivated == 14)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;
                        
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;
                    }
                }
                else if (Game1.CurrentRoom == 40 && Game1.RiskyTowerActive == true || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 40))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 16;
                    }
                    if (RiskySToryRoomsActivated == 15)
                    {
                        RiskySToryRoomsActivated++;
                    }
                    else if (RiskySToryRoomsActivated == 16)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;
                        
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;
                    }
                }
                else if (Game1.CurrentRoom == 45 && Game1.RiskyTowerActive == true || (Game1.RiskyTowerResumed == true && Game1.CurrentRoom == 45))
                {
                    if (Game1.RiskyTowerResumed == true)
                    {
                        RiskyTowerTreasureRoom.TreasureRoosVisitied = Game1.CurrentRoom;
                        Game1.RiskyTowerResumed = false;
                        RiskySToryRoomsActivated = 18;
                    }
                    if (RiskySToryRoomsActivated == 17)
                    {
                        RiskySToryRoomsActivated++;
                    }
                    else if (RiskySToryRoomsActivated == 18)
                    {
                        ActiveStoryElement = StoryElement.Risky_TowerStoreFloor6;
                        RetVal = true;
                        RiskySToryRoomsActivated++;
                        Game1.CurrentRoom--;
                    }
                }

            bool ItemUnlockFoundRetVal = false;
            if (ActiveLevel == 201 && Player.CompletedLevelsPerArea[2] == 0)
            {
                ItemUnlockFoundRetVal = true;
            }            
            if (ItemUnlockFoundRetVal)
            {
                ActiveStoryElement = StoryElement.ItemsGuyUnlocked;
                RetVal = true;
                Game1.CutSceneWasJustActive = true;
            }

            return RetVal;
        }

        internal static void ForceShards(Player localplayer)
        {
            if (Game1.ActiveLevel == 7 && Player.CompletedLevelsPerArea[0] == 6)
            {
                if (localplayer.DiceShardInventory.HealthShardCount < 2)
                {
                    localplayer.DiceShardInventory.HealthShardCount = 2;
                }
            }
        }
    }

}
