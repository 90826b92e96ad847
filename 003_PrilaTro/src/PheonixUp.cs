/*
 * Shows the stored Phoenix Up items in a framed panel with a title, a count line, and a shop icon
 * button. setupPheonixUp_InventoryViewer creates the frame, icon and lerp handler, so it must run
 * before the draw method uses ff_frame and shopicon. Every draw position has Offset added, so the
 * whole panel moves as a unit.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
	class PheonixUp
	{
		Shop_ItemIconButton shopicon;
		FF_Frame ff_frame;
		LerpHandler_Float lerphandler;
		/// <summary>
		/// A static sprite-sheet rectangle shared by all instances.
		/// </summary>
		static internal Rectangle DrawRectangle = new Rectangle(786, 368, 14, 14);

		public void setupPheonixUp_InventoryViewer()
		{
			lerphandler = new LerpHandler_Float();
			lerphandler.SetLerp(true, 0, Game1.ReferenceScreenRes.Y * 0.5f, 2.0f);
			shopicon = new Shop_ItemIconButton();
			shopicon.SetUpShopIconButton(ShopButtonType.PheonixUp, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 210));
			// The tap area is scaled by 1.5, which matches the 1.5 draw scale passed for the icon
			// below.
			shopicon.setTapWidthScaled(1.5f);

			ff_frame = new FF_Frame(new Vector2(200, 94), new Vector2(Game1.ReferenceScreenRes.X - 200, 185), 1);
		}

		public void UpdatePheonixUp_InventoryViewer(float DeltaTime)
		{


		}

		public void DrawPheonixUp_InventoryViewer(SpriteBatch pointspritebatch, Vector2 Offset, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont)
		{
			ff_frame.DrawFF_Frame(pointspritebatch, HUDSheet, 1, Offset);

			TextFunctions.DrawJustifiedText(AllGameText.ShopButton_PheonixUp, 4, new Vector2(Game1.ReferenceScreenRes.X * 0.2f, 120) + Offset, Color.White, 1, GameFont, pointspritebatch, false);
			// With nothing stored, the count is drawn in red with the fast-flashing value passed
			// in place of the constant 1 used in the white branch.
			if (Player.ShopItems_PhoenixUpItemsStored == 0)
				TextFunctions.DrawJustifiedText(AllGameText.CaptureDice_X + Player.ShopItems_PhoenixUpItemsStored, 4, new Vector2(Game1.ReferenceScreenRes.X * 0.262f, 173) + Offset, Color.Red, CharacterSelect.FastFlashingForSelect.fRed, GameFont, pointspritebatch, false, false);
			else
				TextFunctions.DrawJustifiedText(AllGameText.CaptureDice_X + Player.ShopItems_PhoenixUpItemsStored, 4, new Vector2(Game1.ReferenceScreenRes.X * 0.262f, 173) + Offset, Color.White, 1, GameFont, pointspritebatch, false, false);


			shopicon.DrawShopIconButton(pointspritebatch, SpriteSheet, Offset, 1.5f, false);


		}




	}

}
