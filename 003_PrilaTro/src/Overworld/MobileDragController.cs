using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;


namespace PrilaTro.Overworld
{
    /// <summary>
    /// Turns vertical drags into a springy scroll offset for the world map and town view. The
    /// offset lives in the static WorldMapOffsetDrag, shared with other code, and the constructor
    /// resets it to the town's default height. Some tutorial steps and active quest rewards limit
    /// or block dragging.
    /// </summary>
    class MobileDragController
    {        
        
        /// <summary>
        /// Static, so every instance and any reader share one offset; constructing a new controller
        /// resets it.
        /// </summary>
        internal static Vector2 WorldMapOffsetDrag = Vector2.Zero;
        internal static float TownDefaultVerticalOffset = -100;


        float Max;
        float Min;
        float BounceWidth;

        public MobileDragController()
        {
            BounceWidth = 100;
            // Limits for the vertical offset. With a screen ratio of 1, dragging runs between -550
            // and -100, and the default start of -100 sits at the upper limit.
            Max = -BounceWidth;                   
            Min = -550*Game1.ScreenRatioUpwardsMultiplier.Y;
            WorldMapOffsetDrag = new Vector2(0, TownDefaultVerticalOffset);
        }

        public void UpdateMobileDrag(bool DragActive, Vector2 DragVectorThisFrame)
        {
            // During the scroll-to-house tutorial step, downward movement is removed so the player
            // can only drag the other way.
            if (Game1.tutorialmode == ActiveTutorialMode.Menu_RevealEcoHouse02_ScrollToHouse && DragVectorThisFrame.Y > 0)
            {
                DragVectorThisFrame.Y = 0;                 
            }
            if (Game1.tutorialmode == ActiveTutorialMode.Menu_RevealEcoHouse03_BuildHouse || OverWorldQuestRewardsManager.OverWorldQuestRewardActive)//No swiping when building house boys
            {
                DragVectorThisFrame = Vector2.Zero;
               
            }
            //Additional If eCheck so you dont swip in place where map fades effect
            if (WorldMapHorizontalLocationManager.lerper.TargetValue == 1024)
            {
                if (WorldMapHorizontalLocationManager.lerper.Value >= 1000)
                {
                    // SpringDrag returns the change to apply this frame; its limits here are Max
                    // and Min scaled by the screen ratio.
                    WorldMapOffsetDrag.Y += SpringDrag.UpdateSpringyDrag(DragActive, DragVectorThisFrame.Y, BounceWidth, Min * Game1.ScreenRatioUpwardsMultiplier.Y, Max, WorldMapOffsetDrag.Y, true);
                }
            }
            else
            {
                WorldMapOffsetDrag.Y += SpringDrag.UpdateSpringyDrag(DragActive, DragVectorThisFrame.Y, BounceWidth, Min * Game1.ScreenRatioUpwardsMultiplier.Y, Max, WorldMapOffsetDrag.Y, true);
            }

            
        }

       
    }

}
