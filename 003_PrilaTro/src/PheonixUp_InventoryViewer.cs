/*
 * Draws and handles one shop inventory tile for stored phoenix-up items: a frame, a title, the
 * stored count and a tappable shop icon. The setup method must run first to create the icon and
 * the frame. Update reports an icon tap, and Draw renders everything shifted by the caller's
 * offset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
	internal class PheonixUp_InventoryViewer
	{
		/// <summary>
		/// Pixel amounts subtracted from the Y positions of the title, the icon and count, and the
		/// frame.
		/// </summary>
		private int samTitleOffsetY = 6;

		private int samCustomOffsetY = 22;

		private int samFrameOffsetY = 20;

		private Shop_ItemIconButton shopicon;

		private FF_Frame ff_frame;

		public void setupPheonixUp_InventoryViewer()
		{
			shopicon = new Shop_ItemIconButton();
			shopicon.SetUpShopIconButton(ShopButtonType.PheonixUp, new Vector2(Game1.ReferenceScreenRes.X * 0.17f, 210 - samCustomOffsetY));
			shopicon.setTapWidthScaled(1.5f / Game1.ScreenRatioUpwardsMultiplier.Y);
			ff_frame = new FF_Frame(new Vector2(90f, 88f), new Vector2(214f, 185 - samFrameOffsetY), 1f);
		}

		public bool UpdatePheonixUp_InventoryViewer(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 DrawOffset)
		{
			bool flag = false;
			flag = shopicon.UpdateShopIconButton(MultiTouchTapArray, DrawOffset, DeltaTime, true);
			// Taps on the icon are ignored during this tutorial step.
			if (Game1.tutorialmode == ActiveTutorialMode.Menu_DiceSmasher2_TAP_GoToSmasher)
			{
				flag = false;
			}
			if (flag)
			{
				Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Next);
				// Moves every tap far off-screen so no other control handles the same tap this
				// frame.
				for (int i = 0; i < MultiTouchTapArray.Length; i++)
				{
					MultiTouchTapArray[i] = new Vector2(-10000f, -10000f);
				}
			}
			return flag;
		}

		public void DrawPheonixUp_InventoryViewer(SpriteBatch pointspritebatch, Vector2 Offset, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont)
		{
			ff_frame.DrawFF_Frame(pointspritebatch, HUDSheet, 1f, Offset);
			TextFunctions.DrawJustifiedText(AllGameText.ShopButton_PheonixUp, 4f, new Vector2(Game1.ReferenceScreenRes.X * 0.2f, 120 - samTitleOffsetY) + Offset, Color.White, 1f, GameFont, pointspritebatch, false, true);
			// When the stock is empty, the count is drawn in red with a flashing alpha.
			if (Player.ShopItems_PhoenixUpItemsStored == 0)
			{
				TextFunctions.DrawJustifiedText(AllGameText.CaptureDice_X + Player.ShopItems_PhoenixUpItemsStored, 4f, new Vector2(Game1.ReferenceScreenRes.X * 0.262f, 173 - samCustomOffsetY) + Offset, Color.Red, CharacterSelect.FastFlashingForSelect.fRed, GameFont, pointspritebatch, false, false);
			}
			else
			{
				TextFunctions.DrawJustifiedText(AllGameText.CaptureDice_X + Player.ShopItems_PhoenixUpItemsStored, 4f, new Vector2(Game1.ReferenceScreenRes.X * 0.262f, 173 - samCustomOffsetY) + Offset, Color.White, 1f, GameFont, pointspritebatch, false, false);
			}
			shopicon.DrawShopIconButton(pointspritebatch, SpriteSheet, Offset, 1.5f / Game1.ScreenRatioUpwardsMultiplier.Y, false, 1f, false);
		}
	}
}
