/*
 * Shows a bargain entry button and a slide-over bargain page that share one horizontal lerp. The
 * constructor activates the system only when a bargain can be bought, or when either static enable
 * flag asks for it; it then creates the button and the page. Each frame the button is always
 * updated. The page is updated only while the lerp is headed two screen widths left, and it is
 * drawn once the slide passes one screen width.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.FirstTimeBuyer_bargains
{
    class FirstTimeBuyerSystem : GameObject
    {

        FirstTimeBuyer_BuyButton buyerbutton;

        BargainBuyScreen bargainbuyscreen;

        /// <summary>
        /// One-shot requests to show the bargain even when it is not otherwise available. The
        /// constructor consumes them when it activates.
        /// </summary>
        internal static bool EnableThisItemFromStoryCueSheet = false;
        internal static bool EnableThisItemHouseView = false;

        public FirstTimeBuyerSystem(Player localplayer, SpriteFont GameFont)
        {
            bActive = false;
            //Determine if it should be active  e.g. if it is before high dam if the player has not buy the first time buy bundles, or the db countrer for each of the packs is none - Basically post story 1-4
            if (IsMonsterBargainAvailableToBuy() || EnableThisItemFromStoryCueSheet || EnableThisItemHouseView)
            {
                if (EnableThisItemFromStoryCueSheet)
                {
                    EnableThisItemFromStoryCueSheet = false;
                }

                EnableThisItemHouseView = false;


                bActive = true;

                buyerbutton = new FirstTimeBuyer_BuyButton(localplayer);

                SetNeDealScreen(localplayer, GameFont);
            }
        }

        /// <summary>
        /// With a first-pack flag of 0, the bargain opens once area 1 has at least 4 completed
        /// levels, or while the story room on level 104 is active. With a flag of 1 it needs the
        /// bargain house built to its minimum level. Any other flag value makes it unavailable.
        /// </summary>
        internal static bool IsMonsterBargainAvailableToBuy()
        {
            bool bIsAvailable = false;
            if (Player.PlayerHasPurchasedFirstTimeBuyerPack == 0)
            {
                if (Player.CompletedLevelsPerArea[1] >= 4 ||
                    ((Game1.ActiveLevel == 104) && Game1.StoryRoomActiveNow))
                {
                    bIsAvailable = true;
                }
            }
            else
            {
                if ((Player.BuildingConstructionLevel[PrilaTro.Overworld.BuildingRevealManager.GetPieceTypeToInt(PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse)] >= PrilaTro.Overworld.BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse)) &&
                    (Player.PlayerHasPurchasedFirstTimeBuyerPack == 1))
                {
                    bIsAvailable = true;
                }
            }
            return bIsAvailable;
        }



        /// <summary>
        /// Builds a fresh page each time, so its availability and text reflect the state at that
        /// moment.
        /// </summary>
        public void SetNeDealScreen(Player localplayer, SpriteFont GameFont)
        {
            bargainbuyscreen = new BargainBuyScreen();
            bargainbuyscreen.SetUpNewBargainBuyScreen(localplayer, GameFont);
        }


        /// <summary>
        /// Returns whether the entry button was pressed. GoBackFromDealScreen and StartedPurchase
        /// report what the page did this frame, and both stay false while inactive.
        /// </summary>
        public bool UpdateFirstTimeBuyerButton(Vector2[] MultiTouchTapArray, float DeltaTime, LerpHandler_Float laterallerper, out bool GoBackFromDealScreen, 
                Game1 game1instance,Vector2 Offset, out bool StartedPurchase)
        {
            bool ThisActionHappened = false;
            StartedPurchase = false;
            GoBackFromDealScreen = false;
            if (bActive)
            {
               ThisActionHappened = buyerbutton.UpdateFirstTimeBuyer_BuyButton(MultiTouchTapArray, Offset, DeltaTime, laterallerper);

               // The && means the page is only updated while the lerp targets -2 × screen width.
               // Its offset is 2 × width + lerp value, which puts the page at 0 when the slide
               // ends. When the page is skipped, StartedPurchase keeps the false set above.
               if ((laterallerper.TargetValue == Game1.ReferenceScreenRes.X * -2) && 
                    (bargainbuyscreen.UpdateBargainBuyScreen(new Vector2(Game1.ReferenceScreenRes.X * 2 + laterallerper.Value, 0), MultiTouchTapArray, 
                                                DeltaTime, game1instance, out StartedPurchase, game1instance.localplayer)))
               {
                   // A page close, whether cancel or buy, starts a slide back through SetLerp with
                   // -1024 and lowers the page flag, but only when the target is exactly -2048.
                   if (laterallerper.TargetValue == -2048)
                   {
                       laterallerper.SetLerp(false, -1024, 0, 3);
                       GoBackFromDealScreen = true;
                       BargainBuyScreen.bargainScreenActive = false;
                   }

               }


            }
            return ThisActionHappened;
     
        }


        public void DrawFirstTimeBuyer_BuyButton(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, LerpHandler_Float laterallerper, 
                Texture2D HUDSheet, Texture2D DungeonTiles)
        {
            if (bActive)
            {
                buyerbutton.DrawFirstTimeBuyer_BuyButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset, laterallerper);

                // The page is drawn once the slide is past one screen width, with the same offset
                // that the update uses for it.
                if (laterallerper.Value < -Game1.ReferenceScreenRes.X)
                {
                    bargainbuyscreen.DrawBargainBuyScreen(pointspritebatchtoplayer, SpriteSheet, GameFont, 
                        new Vector2(Game1.ReferenceScreenRes.X * 2 + laterallerper.Value, 0), HUDSheet, DungeonTiles);
                }
            }
        }

    }
}
