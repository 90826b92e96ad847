/*
 * Runs the inventory overlay, which is made of a phoenix-upgrade panel, uncut-dice viewer, shard
 * inventory, coin viewer, rotating stats and a row of buttons. One Lerp_OffsetManager moves the
 * whole panel, because every child is updated or drawn at its offset plus a fixed vertical
 * spacing. A button press or coin-viewer tap starts a faster slide offscreen and sets
 * InventoryClosing, and Game1.OverlayExiting is raised only after that slide completes. Some
 * choices also switch Game1.overlaymode or open the in-app purchase overlay on the way out.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
	internal class InventoryViewer
	{
		public InventoryViewer ()
		{
		}

		public void SetUpInventoryViewer(Player localplayer)
		{		


			pheonixviewer = new PheonixUp_InventoryViewer ();
			pheonixviewer.setupPheonixUp_InventoryViewer ();


			InventoryClosing = false;
			// The panel starts one reference screen height above the view and slides down to
			// offset zero at speed 1.5; closing uses speed 6, so exits are quicker than entries.
			shardoffset.LerpOnScreenToTargetPointZero (new Vector2 (0f, -Game1.ReferenceScreenRes.Y));
			shardoffset.SetLerpSpeed (1.5f);

			// coinViewer, uncutdiceviewer, statscycler and invButtons are created with the object,
			// so repeated set-up calls reuse them, whereas the shard inventory and phoenix viewer
			// are rebuilt each time.
			coinViewer.SetUpCoinViewer (localplayer);


			shardinventory = new DiceShardInventory ();

			shardinventory.SetUpInventoryForPlayer (localplayer);
			shardinventory.SetUpForInventoryScreen ();


			uncutdiceviewer.setupUncutDiceVuewer ();


			invButtons.SetUpInventoryButtons (localplayer);


		}
		public void UpdateInventoryViewer(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, Vector2[] ReleaseTapArray, SpriteFont GameFont)
		{

			// A phoenix press switches the overlay straight to the phoenix upgrade shop interior
			// and flags that it was opened from the inventory, without the closing slide used by
			// the buttons below.
			bool PheonixPressed = pheonixviewer.UpdatePheonixUp_InventoryViewer (DeltaTime, MultiTouchTapArray, new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y));

			if (PheonixPressed) {
				Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
				PrilaTro.ShopInterirors.ShopInteriorManager.InteriorThatWillBeActivated = PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop;
				PrilaTro.ShopInterirors.ShopInteriorManager.CameFormInventory = true;
			}

			shardoffset.UpdateLerp (DeltaTime);
			uncutdiceviewer.UpdateUncutDiceViewer (DeltaTime);


			shardinventory.UpdateInventory (DeltaTime, MultiTouchTapArray, ReleaseTapArray, Vector2.Zero);
			// The stats pages only advance while the panel is not sliding, because the offset
			// manager is passed in as the lerp to wait on.
			statscycler.UpdateStatsViewer (DeltaTime, shardoffset);

			// The +500 vertical offset here matches the one used in DrawCoinViewer.
			bool coinViewerActivated = coinViewer.UpdateCoinViewer (DeltaTime, MultiTouchTapArray, localplayer, new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y + 500f));

			ButtonResult buttonResult = ButtonResult.None;

			bool invButtonsPressed = invButtons.UpdateInventoryButtons (DeltaTime, MultiTouchTapArray, ref buttonResult, localplayer);

			// && binds tighter than ||, so each trigger counts only while the inventory is not
			// already closing, which stops a second press from restarting the exit.
			if (invButtonsPressed && InventoryClosing == false || coinViewerActivated && InventoryClosing == false) {

				// Checked first, so the get-more-uncut-dice button opens the purchase overlay with
				// false, while a coin-viewer tap opens it with true.
				if (buttonResult == ButtonResult.Inventory_NoUncutDice) {


					Game1.iapoverlay.ActivateIAP (localplayer, false, GameFont);
					InventoryClosing = true;
					shardoffset.LerpOffScreen (true, false);
					shardoffset.SetLerpSpeed (6f);


				} else if (coinViewerActivated) {

					Game1.iapoverlay.ActivateIAP (localplayer, true, GameFont);
					InventoryClosing = true;
					shardoffset.LerpOffScreen (true, false);
					shardoffset.SetLerpSpeed (6f);


					Game1.PlaySpecificSoundEffect (SoundEffectType.MenuBtn_MicroConfirm);

				} else if (buttonResult == ButtonResult.Inventory_Close) {
					// Only the close button clears InventoryViewerButtons.isAtInventoryScreen,
					// which turns off back-button handling for this screen.
					InventoryClosing = true;
					shardoffset.LerpOffScreen (true, false);
					shardoffset.SetLerpSpeed (6f);
					InventoryViewerButtons.isAtInventoryScreen = false;

				} else if (buttonResult == ButtonResult.InventorySmashDice) {
					InventoryClosing = true;
					shardoffset.LerpOffScreen (true, false);
					shardoffset.SetLerpSpeed (6f);

					// The next overlay mode is set right away, and DiceSmasher is told that it
					// came from the inventory.
					Game1.overlaymode = OverlayMode.DiceSmashingSetUp;
					DiceSmasher.CameFromInventory = true;
				}
			}


			// Exit is signalled only once the offscreen slide has finished, so the panel is never
			// removed mid-animation.
			if (InventoryClosing) {
				if (shardoffset.IsLerpComplete ()) {
					Game1.OverlayExiting = true;
				}
			}






		}
		public void DrawInventoryViewer(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer,Texture2D HUDSheet)
		{

			TextFunctions.DrawJustifiedText (AllGameText.Inventory, 6f, new Vector2 (Game1.ReferenceScreenRes.X * 0.5f, 50f) + new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y), Color.White, 1f, GameFont, pointspritebatch,false,true);

			pheonixviewer.DrawPheonixUp_InventoryViewer (pointspritebatch, new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y), SpriteSheet, HUDSheet, GameFont);
			uncutdiceviewer.DrawUncutDiceViewer (pointspritebatch, new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y), SpriteSheet, HUDSheet, GameFont);
			// The shard inventory is drawn 223 units below the panel top, and the coin viewer and
			// stats follow at +500 and +20.
			shardinventory.DrawInvenmtroy (pointspritebatch, SpriteSheet, GameFont, new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y + 223f), HUDSheet);

			coinViewer.DrawCoinViewer (pointspritebatch, new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y + 500f), SpriteSheet, localplayer, GameFont,HUDSheet);


			statscycler.DrawStatsPage (pointspritebatch, SpriteSheet, GameFont, new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y + 20f), localplayer);


			DrawInventoryButtons(pointspritebatch, SpriteSheet, GameFont);
		}

		public void DrawInventoryButtons(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
		{
			invButtons.DrawInventoryButtons (pointspritebatch, SpriteSheet, GameFont, new Vector2 (shardoffset.Offset.X, shardoffset.Offset.Y));
		}


		private DiceShardInventory shardinventory ;

		private bool InventoryClosing = false ;


		private PheonixUp_InventoryViewer pheonixviewer ;
		private UncutDice_Viewer uncutdiceviewer = new UncutDice_Viewer();
		private StatsCycler statscycler = new StatsCycler ();
		private Lerp_OffsetManager shardoffset = new Lerp_OffsetManager();
		private InventoryViewerButtons invButtons = new InventoryViewerButtons ();
		private CoinViewer  coinViewer = new CoinViewer();




	}
}
