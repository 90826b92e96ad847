/*
 * Represents one item as an index into the static table ItemArray.itemsArray, copying that entry's
 * sprite rectangle and drawing it in HUD slots, on the item viewer, on the customise screen or as
 * a world loot drop. A negative ID marks an empty item. On the item select screen,
 * SetScaleAndOffsetForItemSelectScreen chooses a target offset and
 * UpdateScaleAndOffsetForItemSelectSCreen eases DrawOffset toward it each frame. The eased X/Y
 * shift both drawing and tap testing, and Z multiplies scale. The static IsThisTypeStrngest
 * compares an item's modifiers within one group.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro
{
	[Serializable]
	public class Item : GameObject
	{
		/// <summary>
		/// Index into ItemArray.itemsArray; any negative value means no item, and DrawSimpleItem
		/// tests for exactly -1.
		/// </summary>
		public int ItemID;
		public bool ItemIsNull;
		public bool ItemSelected;
		public bool Locked;
		/// <summary>
		/// X and Y are a pixel shift and Z is a scale multiplier; (0, 0, 1) is the resting state.
		/// </summary>
		private Vector3 DrawOffset;
		/// <summary>
		/// Value that DrawOffset is eased toward; the ease stops once the two are exactly equal.
		/// </summary>
		private Vector3 DrawOffsetTarget;
		/// <summary>
		/// Progress passed by ref to MathStuff.LerpVector3; it is zeroed whenever a new target is
		/// chosen.
		/// </summary>
		private float LerpTimer;

		public Item (int ID, bool ItemsScreen)
		{
			ItemSelected = false;
			SetUpItemFromID (ID, ItemsScreen);
		}

		/// <summary>
		/// A non-negative ID must be a valid table index. A negative ID disables drawing but leaves
		/// DrawRect unchanged. Every call resets scale to 3 and snaps DrawOffset and its target to
		/// rest, cancelling any running ease.
		/// </summary>
		public void SetUpItemFromID(int ID, bool ItemsScreen){
			if(ID >= 0){
				ItemIsNull = false;
				DrawtoRectangle = true;
				DrawRect = ItemArray.itemsArray [ID].DrawRect;
				// A centred origin makes vLocation the sprite centre, which the item screens
				// position against.
				if(ItemsScreen)
					SetDrawOriginToCentre();
			}else{
				DrawtoRectangle = false; 
				ItemIsNull = true;
			}
			ItemID = ID;
			scale = 3f;
			DrawOffset = new Vector3 (0, 0, 1);
			DrawOffsetTarget = DrawOffset;

			// RatioDrawOffset is static and is computed only once, from the first item set up
			// while the ratio is not 1, and every item then shares it. Example: ratio 1.2, width
			// 16, scale 3 gives (0.2 * 48) * 0.5 = 4.8 px in X.
			if ((Game1.ScreenRatioUpwardsMultiplier.Y != 1) && (RatioDrawOffset == Vector2.Zero)) {
				RatioDrawOffset = new Vector2 ((Game1.ScreenRatioUpwardsMultiplier.Y - 1) * (DrawRect.Width * scale), 0f); 
				RatioDrawOffset *= .5f;
			}
		}

		/// <summary>
		/// Lays out a 2x2 grid 48 px apart from (562, 718): slot 1 gives (610, 718), slot 2 gives
		/// (562, 766), slot 3 gives (610, 766), and any other slot stays at the base.
		/// </summary>
		public Vector2 GetCustomizeHeroesLocation(int Slot){
			Vector2 Result = new Vector2 (562, 718);
			if (Slot == 1)
				Result.X += 48; else if (Slot == 2)
				Result.Y += 48; else if (Slot == 3) {
				Result.X += 48;
				Result.Y += 48;
			}
			return Result;
		}

		/// <summary>
		/// IDs of 0 or below take entry 0's rectangle, the same one DrawItemInSlot uses as a
		/// backing. ItemIsNull is not changed here.
		/// </summary>
		public void SetUpItem(){
			DrawtoRectangle = true;
			if (ItemID > 0) {
				DrawRect = ItemArray.itemsArray [ItemID].DrawRect;
			} else {
				DrawRect = ItemArray.itemsArray [0].DrawRect;
			}
		}

		private static Vector2 RatioDrawOffset = Vector2.Zero;

		/// <summary>
		/// ResetPositions takes priority and returns to rest. Focus moves the item so its drawn
		/// position lands on TargetPosition at 1.8x scale, for example vLocation (518, 673) and
		/// target (895, 200) give (377, -473, 1.8). Otherwise the item is pushed 300 px right at
		/// 0.4x scale. The timer is zeroed on every call, so repeating the same target still
		/// restarts the ease timing.
		/// </summary>
		public void SetScaleAndOffsetForItemSelectScreen(bool SetToFocus, bool ResetPositions, Vector2 TargetPosition){
			LerpTimer = 0f;
			Vector3 DesiredDrawOffset = Vector3.Zero;
			if (ResetPositions) {
				DesiredDrawOffset = new Vector3 (0, 0, 1f);
			} else {
				if (SetToFocus) {
					Vector2 DiffInPosition = TargetPosition - vLocation;
					DesiredDrawOffset = new Vector3 (DiffInPosition.X, DiffInPosition.Y, 1.8f);
				} else {
					DesiredDrawOffset = new Vector3 (300, 0, .4f);
				}
			}
			if (DesiredDrawOffset != DrawOffsetTarget) {
				LerpTimer = 0f;
				DrawOffsetTarget = DesiredDrawOffset;
			}
		}

		/// <summary>
		/// Meant to be called each frame after a target is set; the elapsed time is tripled to
		/// speed up the ease.
		/// </summary>
		public void UpdateScaleAndOffsetForItemSelectSCreen(float DeltaTime){
			if (DrawOffset != DrawOffsetTarget) {
				MathStuff.LerpVector3 (DeltaTime * 3f, .3f, .3f, ref LerpTimer, DrawOffsetTarget, ref DrawOffset);
			}
		}

		/// <summary>
		/// Base positions are (518, 673) in the HUD or (895, 200) on the viewer page. Both use a
		/// centred origin, then apply the same 48 px 2x2 grid as GetCustomizeHeroesLocation. Scale
		/// is reset to 3.
		/// </summary>
		public void SetItemPositionsForeSlots(int Slot, bool OnItemViewerPage){
			scale = 3f;
			vLocation = new Vector2 (518, 673f);
			if (OnItemViewerPage) {
				vLocation = new Vector2 (895, 200f);
				SetDrawOriginToCentre();
			} else
				SetDrawOriginToCentre();
			if (Slot == 1) {
				vLocation.X += 48;
			} else if (Slot == 2) {
				vLocation.Y += 48;
			} else if (Slot == 3) {
				vLocation.X += 48;
				vLocation.Y += 48;
			}
		}

		/// <summary>
		/// Returns true if any tap hits. Once one hits, later points are skipped, and an empty
		/// array gives false. With IncludeDrawOffset the 16x16 box follows the eased position and
		/// Z-scaled size, so taps match what the item select screen draws.
		/// </summary>
		public bool CheckItemTaps(Vector2[] MultiTouchTapArray, bool IncludeDrawOffset){
			bool Hit = false;
			for (int i = 0; i < MultiTouchTapArray.Length; i++) {
				if (!Hit)
					if (IncludeDrawOffset) {
						Hit = MathStuff.CheckPointCollision (true, vLocation + new Vector2 (DrawOffset.X, DrawOffset.Y), scale * DrawOffset.Z, 16, 16, MultiTouchTapArray [i]);
					} else {
						Hit = MathStuff.CheckPointCollision (true, vLocation, scale, 16, 16, MultiTouchTapArray [i]);
					}		
			}
			return Hit;
		}

		/// <summary>
		/// Same as the full overload, drawing in the non-held mode.
		/// </summary>
		public void DrawItemInSlot(SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, Vector2 Offset, int Slot, bool OnItemViewerPage, bool SelectItems_DiceHUDArea){
			DrawItemInSlot (pointspritebatchtoplayer, HUDSheet, Offset, Slot, OnItemViewerPage, SelectItems_DiceHUDArea, false);
		}

		/// <summary>
		/// Overwrites the stored location with the drop position before drawing, so the item keeps
		/// that location afterwards.
		/// </summary>
		public void WorldDrawAsLootDrop(Vector2 _vLocation, SpriteBatch pointspritebatch, Texture2D HUDSheet, float scale, float fAlpha){
			vLocation = _vLocation;
			WorldOffsetDraw (pointspritebatch, HUDSheet);
		}

		/// <summary>
		/// Looks the rectangle up from the table by ItemID rather than using the DrawRect field.
		/// </summary>
		public void DrawSimpleItem(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 Offset){
			if (ItemID != -1) {
				Draw (pointspritebatchtoplayer, SpriteSheet, vLocation + Offset, new Vector2 (scale, scale), 0, true, ItemArray.itemsArray [ItemID].DrawRect, 1f, GetColour());
			}
		}

		/// <summary>
		/// The modes are exclusive in priority order: dice HUD area, then held by player, then
		/// plain slot. AlphaToDraw is 0.7, or 1 on the viewer page, and only the held mode uses it.
		/// The eased offset and Z scale apply only when DrawOnItemSelectPage_HeldByPlayer is set.
		/// </summary>
		public void DrawItemInSlot(SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, Vector2 Offset, int Slot, bool OnItemViewerPage, bool SelectItems_DiceHUDArea, bool DrawOnItemSelectPage_HeldByPlayer){
			const float UnOccupiedHUDAlpha = .7f;
			float AlphaToDraw = UnOccupiedHUDAlpha;
			if (OnItemViewerPage)
				AlphaToDraw = 1f;
			float ExtraScale = 1f;
			if (DrawOnItemSelectPage_HeldByPlayer) {
				Offset += new Vector2 (DrawOffset.X, DrawOffset.Y);
				ExtraScale = DrawOffset.Z;
			}
			if (SelectItems_DiceHUDArea) {
				// Draw the base glow
				Vector2 NewOffset = GetCustomizeHeroesLocation (Slot);
				// The position comes from the slot grid rather than vLocation, and entry 0's
				// rectangle is tinted with the upgrade colour as a backing.
				Draw (pointspritebatchtoplayer, HUDSheet, NewOffset + Offset, new Vector2 (scale, scale), 0, true, 
					ItemArray.itemsArray [0].DrawRect, 1f, CustomizationUpgradeColour.UpgradeColour.GetColour (), Vector2.Zero);
				// Now draw the items image over the dice
				Draw (pointspritebatchtoplayer, HUDSheet, NewOffset + Offset + RatioDrawOffset, scale * Game1.ScreenRationReductionMultiplier.Y, 0, true, DrawRect, fAlpha, GetColour(), Vector2.Zero);
			} else if (DrawOnItemSelectPage_HeldByPlayer) {
				// Draws the white backing first and then the item over it, both at the same eased
				// and ratio-adjusted scale.
				Draw (pointspritebatchtoplayer, HUDSheet, vLocation + Offset, scale * ExtraScale * Game1.ScreenRationReductionMultiplier.Y, 0, true,
					ItemArray.itemsArray [0].DrawRect, AlphaToDraw, new Color (1f, 1f, 1f));
				Draw (pointspritebatchtoplayer, HUDSheet, vLocation + Offset, scale * ExtraScale * Game1.ScreenRationReductionMultiplier.Y, 0, true);
			} else {
				// ID 0 and negative IDs draw nothing in this mode.
				if (ItemID > 0) { // Item in grip of hand -- don't draw 'this' item where there's no item
					Draw (pointspritebatchtoplayer, HUDSheet, vLocation + Offset + RatioDrawOffset, scale * ExtraScale * Game1.ScreenRationReductionMultiplier.Y, 0, true);
				}
			}

		}

		/// <summary>
		/// Returns true when the chosen modifier is at least as large as every other modifier in
		/// its own group; ties count as strongest, and defence and attack groups are never mixed.
		/// Example: FireDefenceMod 2 and WaterDefenceMod 3 give false for Dfence_Fire. View types
		/// not tested here return true. ItemID must be a valid index.
		/// </summary>
		internal static bool IsThisTypeStrngest(ItemsViewerViewType ItemAttributeToTes, int ItemID){
			bool Result = true;
			if (ItemAttributeToTes == ItemsViewerViewType.Dfence_Fire) {
				float Val = ItemArray.itemsArray [ItemID].FireDefenceMod;
				if (ItemArray.itemsArray [ItemID].ForestDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].AttackDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionDefenceMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Dfence_Water) {
				float Val = ItemArray.itemsArray [ItemID].WaterDefenceMod;
				if (ItemArray.itemsArray [ItemID].ForestDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].AttackDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionDefenceMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Dfence_Forest) {
				float Val = ItemArray.itemsArray [ItemID].ForestDefenceMod;
				if (ItemArray.itemsArray [ItemID].WaterDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].AttackDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionDefenceMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Dfence_Health) {
				float Val = ItemArray.itemsArray [ItemID].HealthDefenceMod;
				if (ItemArray.itemsArray [ItemID].ForestDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].AttackDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionDefenceMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Dfence_Neutral) {
				float Val = ItemArray.itemsArray [ItemID].AttackDefenceMod;
				if (ItemArray.itemsArray [ItemID].ForestDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionDefenceMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Dfence_Poison) {
				float Val = ItemArray.itemsArray [ItemID].PosionDefenceMod;
				if (ItemArray.itemsArray [ItemID].ForestDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterDefenceMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].AttackDefenceMod > Val)
					Result = false;
			}

			// Attack section
			if (ItemAttributeToTes == ItemsViewerViewType.Fire) {
				// The attack group compares the elemental attack mods with HealthMod, NeutralMod
				// and PosionMod.
				float Val = ItemArray.itemsArray [ItemID].FireAttackMod;
				if (ItemArray.itemsArray [ItemID].ForestAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].NeutralMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Water) {
				float Val = ItemArray.itemsArray [ItemID].WaterAttackMod;
				if (ItemArray.itemsArray [ItemID].ForestAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].NeutralMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Forest) {
				float Val = ItemArray.itemsArray [ItemID].ForestAttackMod;
				if (ItemArray.itemsArray [ItemID].FireAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].NeutralMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Health) {
				float Val = ItemArray.itemsArray [ItemID].HealthMod;
				if (ItemArray.itemsArray [ItemID].ForestAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].NeutralMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Neutral) {
				float Val = ItemArray.itemsArray [ItemID].NeutralMod;
				if (ItemArray.itemsArray [ItemID].ForestAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].PosionMod > Val)
					Result = false;
			}
			if (ItemAttributeToTes == ItemsViewerViewType.Poison) {
				float Val = ItemArray.itemsArray [ItemID].PosionMod;
				if (ItemArray.itemsArray [ItemID].ForestAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].WaterAttackMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].HealthMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].NeutralMod > Val)
					Result = false;
				else if (ItemArray.itemsArray [ItemID].FireAttackMod > Val)
					Result = false;
			}

			return Result;
		}

		/// <summary>
		/// The DrawOffset parameter hides the field of the same name, so the eased offset is not
		/// applied here. The "+" marker appears only for a count above 1, and ScrollAlphaMult
		/// scales its alpha.
		/// </summary>
		public void DrawCounter(int Count, SpriteBatch pointspritebatch, SpriteFont GameFont, Vector2 DrawOffset, float ScrollAlphaMult){
			if(Count > 1){
				TextFunctions.DrawTextWithDropShadow("+",2.5f, vLocation + DrawOffset + new Vector2(20, 8 * Game1.ScreenRationReductionMultiplier.Y), Color.White, 1 * ScrollAlphaMult, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true, true);
			}
		}
	}
}
