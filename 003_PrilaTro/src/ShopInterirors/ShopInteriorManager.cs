/*
 * Runs one town building's inside as an overlay. The constructor reads the static
 * InteriorThatWillBeActivated once and builds exactly one handler for it, leaving the other
 * handler fields null. Update and draw then reach that handler through the same order of null
 * checks. VerticalLerper supplies the vertical offset that every draw uses, and reversing it
 * starts the exit. Once that lerp reaches its target, Game1.OverlayExiting tells the owner to drop
 * the overlay. The Phoenix Up shop skips this exit path and returns its own result.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro.ShopInterirors
{
    /// <summary>
    /// Opens the inside of the town building chosen on the map (InteriorThatWillBeActivated) and
    /// runs it over the town until the player leaves. The inside drops in from above with the
    /// shop's people at the side, and rises away again on leaving; buildings without an inside
    /// of their own show the plain interior.
    /// </summary>
    public class ShopInteriorManager
    {
        /// <summary>
        /// Must be set before a manager is built. The constructor copies it into ActiveInterior, so
        /// changing it later does not affect a manager already running.
        /// </summary>
        public static MapPieceType InteriorThatWillBeActivated;
        /// <summary>
        /// The Phoenix Up shop was opened from the inventory, to which its back button returns.
        /// </summary>
        public static bool CameFormInventory;

        MapPieceType ActiveInterior;
        LerpHandler_Float VerticalLerper;
        /// <summary>
        /// Set once, on the first frame a handler asks to leave, and never cleared. While it is
        /// true, further leave requests are ignored and the handlers receive it in their updates.
        /// </summary>
        bool Exiting;
        /// <summary>
        /// Shared with the costume store and the changing room, which receive it in their updates.
        /// </summary>
        MonsterHunter_CharacterPortraitManager portraits;

        /// <summary>
        /// At most one of these fields is non-null: the one the constructor's switch chose, with
        /// plaininterior as the fallback.
        /// </summary>
        ShopUIHandler phoenixshop;
        CinemaInfoManager cinema;
        CostumeUIManager costumestore;
        CosplayUIManager cosplayhall;
        CryRoomManager cryoroom;
        SaleCampManager salecamp;
        StickerMuseeumManager stickermuseum;
        YardSaleManager yardsale;
        ClothingSelectionUIHandler changingroom;
        Template.Template plaininterior;

        public ShopInteriorManager(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            ActiveInterior = InteriorThatWillBeActivated;
            Exiting = false;

            VerticalLerper = new LerpHandler_Float();
            VerticalLerper.SetLerp(true, 0, -Game1.ReferenceScreenRes.Y, 3);

            // SelectedLocalPlayerID must be a valid index into heroes; that hero feeds the
            // portraits and, for some buildings, the handler.
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            portraits = new MonsterHunter_CharacterPortraitManager();
            portraits.SetUpMonsterHunterPortraits(hero, false, 620);

            switch (ActiveInterior)
            {
                case MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:
                    phoenixshop = new ShopUIHandler(localplayer, GameFont); break;
                case MapPieceType.Structure_HomeVillage_Cinema:
                    cinema = new CinemaInfoManager(GameFont, localplayer); break;
                case MapPieceType.Structure_HomeVillage_CostumeStore:
                    costumestore = new CostumeUIManager(GameFont, localplayer, hero.TemplateCharacterArrayIndexID); break;
                case MapPieceType.Structure_HomeVillage_CosplayConventionCenter:
                    // The cosplay setup in CosplayInfo runs before the hall's UI is built.
                    CosPlayConventionHall.CosplayInfo.SetCosplayGuy();
                    cosplayhall = new CosplayUIManager(GameFont, localplayer); break;
                case MapPieceType.Structure_HomeVillage_CryoBuilding:
                    cryoroom = new CryRoomManager(GameFont, localplayer, SelectedLocalPlayerID); break;
                case MapPieceType.Structure_HomeVillage_SaleCamp:
                    salecamp = new SaleCampManager(GameFont, localplayer); break;
                case MapPieceType.Structure_HomeVillage_StickerMuseeum:
                    stickermuseum = new StickerMuseeumManager(GameFont, localplayer); break;
                case MapPieceType.Structure_HomeVillage_YardSale:
                    yardsale = new YardSaleManager(GameFont, localplayer); break;
                case MapPieceType.Structure_HomeVillage_DyeShop:
                    changingroom = new ClothingSelectionUIHandler(hero, localplayer); break;
                // Any map piece not listed above falls to the plain interior.
                default:
                    plaininterior = new Template.Template(GameFont, localplayer); break;
            }
        }

        /// <summary>
        /// True on the frame the player leaves for the town. Game1.OverlayExiting is raised once
        /// the inside has risen away.
        /// </summary>
        public bool UpdateShopInteriorManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID, Game1 Game1Instance, ref bool EmptyAllInputs)
        {
            // Both keep running while the player leaves, so the rise and the portraits' move back
            // play out to the end.
            VerticalLerper.UpdateLerpHandler(DeltaTime);
            portraits.UpdateMonsterHunterPortraits(DeltaTime);

            // The Phoenix Up shop leaves by its own slide, back to the town or the inventory.
            if (phoenixshop != null)
                return phoenixshop.UpdateShopUIHandler(MultiTouchTapArray, DeltaTime, GameFont, VerticalLerper.Value, localplayer, Game1Instance, ref EmptyAllInputs);

            if (Exiting)
            {
                // The overlay is dismissed only once Value equals TargetValue; until then the
                // manager keeps updating and drawing while the inside rises.
                if (VerticalLerper.Value == VerticalLerper.TargetValue)
                    Game1.OverlayExiting = true;
                // While leaving, EmptyAllInputs is set to false on every frame.
                EmptyAllInputs = false;
            }

            bool Leave = false;
            bool switching;
            // Each handler receives Exiting along with the taps. Its leave request only matters
            // while Exiting is still false, through the check below.
            if (cinema != null) Leave = cinema.UpdateCinemaInfo(DeltaTime, MultiTouchTapArray, Exiting, localplayer, GameFont, Game1Instance);
            else if (costumestore != null) Leave = costumestore.UpdateCostumeUIManager(DeltaTime, MultiTouchTapArray, Exiting, localplayer, GameFont, SelectedLocalPlayerID, portraits);
            else if (cosplayhall != null) Leave = cosplayhall.UpdateCosplayUIManager(DeltaTime, MultiTouchTapArray, Exiting, localplayer, GameFont);
            else if (cryoroom != null) Leave = cryoroom.UpdateCryRoomManager(DeltaTime, MultiTouchTapArray, Exiting, localplayer, SelectedLocalPlayerID, GameFont, Game1Instance);
            else if (salecamp != null) Leave = salecamp.UpdateMonsterSaleCampManager(DeltaTime, MultiTouchTapArray, Exiting, localplayer, GameFont);
            else if (stickermuseum != null) Leave = stickermuseum.UpdateStickerMuseeumManager(DeltaTime, MultiTouchTapArray, Exiting, localplayer);
            else if (yardsale != null) Leave = yardsale.UpdateYardSaleManager(DeltaTime, MultiTouchTapArray, Exiting, localplayer);
            else if (changingroom != null) Leave = changingroom.UpdateChangingRoom(MultiTouchTapArray, DeltaTime, new Vector2(0, VerticalLerper.Value), portraits, localplayer.heroes[SelectedLocalPlayerID], out switching) && !switching;
            else Leave = plaininterior.UpdateTemplateInfo(DeltaTime, MultiTouchTapArray, Exiting, localplayer);

            // Runs only once. After Exiting is set, further leave requests fall through to return
            // false.
            if (Leave && !Exiting)
            {
                Exiting = true;
                // The look picked in a changing room (the dye shop's or the costume store's) is kept, as the game's other changes are.
                if (changingroom != null || costumestore != null) SaveLoad.SaveScores(localplayer, 0);
                // Reverses the entry lerp's endpoints with the same duration, so the inside moves
                // back the way it came.
                VerticalLerper.SetLerp(false, -Game1.ReferenceScreenRes.Y, 0, 3);
                portraits.LerpBackToPedia();
                OverworldManager.CancelReleaseTaps = true;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                return true;
            }
            return false;
        }

        public void DrawShopInteriorManager(SpriteBatch pointspritebatch, SpriteBatch BlendBatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            // Read once so the portraits and the handler are drawn at the same offset in this
            // frame.
            float VerticalOffset = VerticalLerper.Value;
            portraits.DrawMonsterHunterPortrait(pointspritebatch, SpriteSheet, new Vector2(0, VerticalOffset));

            // The Phoenix shop gets a zero position and the offset as a separate number, while the
            // changing room below takes the offset as a Vector2.
            if (phoenixshop != null) phoenixshop.DrawShopUIViewer(HUDSheet, pointspritebatch, Vector2.Zero, SpriteSheet, GameFont, VerticalOffset, localplayer);
            else if (cinema != null) cinema.DrawCinemaUIManager(pointspritebatch, GameFont, VerticalOffset, HUDSheet, SpriteSheet, Exiting);
            else if (costumestore != null) costumestore.DrawCostumeUIManager(pointspritebatch, GameFont, VerticalOffset, HUDSheet, SpriteSheet);
            else if (cosplayhall != null) cosplayhall.DrawCosplayUIManager(pointspritebatch, GameFont, VerticalOffset, HUDSheet, SpriteSheet);
            else if (cryoroom != null) cryoroom.DrawCryRoomManager(pointspritebatch, GameFont, VerticalOffset, HUDSheet, SpriteSheet, SelectedLocalPlayerID, localplayer, BlendBatch);
            else if (salecamp != null) salecamp.DrawGrowthSaleCampManager(pointspritebatch, GameFont, VerticalOffset, HUDSheet, SpriteSheet);
            else if (stickermuseum != null) stickermuseum.DrawPunkStickerMuseeumManager(pointspritebatch, GameFont, VerticalOffset, HUDSheet, SpriteSheet);
            else if (yardsale != null) yardsale.DrawYardSaleManager(pointspritebatch, GameFont, VerticalOffset, HUDSheet, SpriteSheet);
            else if (changingroom != null) changingroom.DrawChangingRoom(pointspritebatch, SpriteSheet, new Vector2(0, VerticalOffset), GameFont);
            else plaininterior.DrawTemplateInfo(pointspritebatch, GameFont, VerticalOffset, HUDSheet, SpriteSheet);
        }
    }
}
