/*
 * A pickup that is thrown into the world, falls and bounces under gravity, and is then collected
 * by touch or counted when it fades out. SpawnCoins only sets up an instance that is inactive. It
 * takes the loot type from a LootObject, creating the matching drop and adding it to a
 * LootDropList "Missed" list, or else from the coin/purple/green selector. UpdateCoins runs each
 * frame: it sets scale, tries touch collection, then moves the drop and fades it once its time is
 * up. AddCollectedItemsToPlayer moves the drop from its Missed list to its Collected list, or pays
 * the coin value to the player.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.RiskyDice;

namespace PrilaTro
{
	class Coins: GameObject
	{
		#region FIELD

		/// <summary>
		/// Added to Velocity.Y every update, so positive Y is downward and TargetHeight acts as the
		/// floor.
		/// </summary>
		private static float Gravity = 1600f;
		public float AnimationSpeed;
		/// <summary>
		/// Time gathered toward the next animation frame, compared against AnimationSpeed.
		/// </summary>
		float AnimationTimer;

		/// <summary>
		/// Set from Coin_Purple_Green in SpawnCoins; together with GreenGem_NotPurple it picks the
		/// sprite row in GetAnimFrameDrawRect.
		/// </summary>
		bool JewelNotCoin;
		bool GreenGem_NotPurple;
		/// <summary>
		/// Coins cycle frames 0..5; jewels count up to 6 before wrapping.
		/// </summary>
		int Frame;
		/// <summary>
		/// Total seconds since spawn; it forces a fade after a fixed time even if LifeTimer still
		/// has time left.
		/// </summary>
		private float FullLifeForForceFade;
		/// <summary>
		/// Seconds until fading starts; it only counts down while the drop is not attached to a
		/// touch.
		/// </summary>
		public float LifeTimer;
		public int TargetHeight;

		/// <summary>
		/// Coins added to the player on collection: 1 for a coin, 10 for purple, 25 for green.
		/// </summary>
		int value;

		/// <summary>
		/// Never assigned in this class, so it stays null and makes the short SpawnCoins overload
		/// choose the loot type from Coin_Purple_Green.
		/// </summary>
		static LootObject NulllootObj_CSharp3;

		bool BlockCollection;

		/// <summary>
		/// Each spawn creates only the drop object that matches loottype; the other fields keep
		/// whatever they held before.
		/// </summary>
		TrophyDice DropTrophyDice;
		UncutDice Drop_uncutdice;
		BuildingMaterial Drop_buildingmaterial;
		DiceShard Drop_diceshard;
		Item Drop_item;
		PhoenixUp_LootItem phoenixup;

		/// <summary>
		/// When set, the horizontal launch speed is replaced by a forward push of 600..699.
		/// </summary>
		internal static bool RiskyDiceSpawn;

		/// <summary>
		/// Set when a touch comes within attract range; while true, gravity, movement and the
		/// LifeTimer countdown are skipped.
		/// </summary>
		bool AttachedToFingerMagnet;
		/// <summary>
		/// Lifetime at spawn, kept so touch collection can wait until 0.5 s have passed.
		/// </summary>
		float LifeTimerOriginalValue;
		/// <summary>
		/// A static drop skips physics and fading and only animates.
		/// </summary>
		public bool StaticCoin;
		public Vector2 Velocity;

		LootType loottype;

		/// <summary>
		/// Chooses lerping toward the touch point over per-frame dragging, and widens the attract
		/// radius from 200 to 350.
		/// </summary>
		private static bool UseNewOneTouchCollectableSystem = true;

		Vector2 TargetPositionForCollection;
		bool IsBeingAutoCollected;
		/// <summary>
		/// Lerp fraction that grows by 7 per second and is capped at 1.
		/// </summary>
		float SinTimerForLerp;

		#endregion

		/// <summary>
		/// The height passed in here is replaced in SpawnCoins, which resets TargetHeight for each
		/// drop type.
		/// </summary>
		public Coins (int targetheight)
		{
			DrawtoRectangle = true;
			TargetHeight = targetheight;


			StaticCoin = false;
			loottype = LootType.Coin;
		}

		public bool SpawnCoins (Vector2 SourceLocation, Random Rnd, int Coin_Purple_Green, bool SpawnWideSpread)
		{
			bool returnBool = SpawnCoins (SourceLocation, Rnd, Coin_Purple_Green, SpawnWideSpread, NulllootObj_CSharp3);
			return returnBool;
		}

		/// <summary>
		/// Returns true only when an inactive instance was set up; an active one is left as it is
		/// and false is returned. Even with a loot object, Coin_Purple_Green still decides the
		/// jewel sprite, the value and the velocity scaling.
		/// </summary>
		public bool SpawnCoins (Vector2 SourceLocation, Random Rnd, int Coin_Purple_Green, bool SpawnWideSpread, LootObject lootobject)
		{
			bool returnBool = false;
			if (!bActive) {
				FullLifeForForceFade = 0;
				IsBeingAutoCollected = false;
				SinTimerForLerp = 0f;

				Game1.PlaySpecificSoundEffect (SoundEffectType.CoinBounce);

				BlockCollection = false;
				// Next(25, 45) yields 25..44, so after the 0.1 factor the lifetime is 2.5..4.4 s.
				LifeTimer = Rnd.Next (25, 45);
				LifeTimer *= 0.1f;
				TargetHeight = 0;

				scale = Game1.PixelScale * 0.5f;

				this.loottype = LootType.Coin;

				if (lootobject != null) {

					loottype = lootobject.loottype;

					if (loottype == LootType.Item) {
						Drop_item = new Item (lootobject.ItemID, false);

						Drop_item.scale = scale;

						Drop_item.SetDrawOriginToCentre ();

						TargetHeight = 0;
						// Items rest half their scaled height below zero, so the bottom-centre
						// origin lands correctly.
						TargetHeight = (int)(Drop_item.DrawRect.Height * 0.5f * scale);

						LifeTimer *= GameBalanceStats.ItemLifeTimeLultiplier;



						LootDropList.MissedItems.Add (Drop_item);

						Game1.QuestTracker.questtracker.ItemFound (lootobject.ItemID);
					} else if (loottype == LootType.DiceShard) {
						Game1.QuestTracker.questtracker.ShardFound (lootobject.diceShardType);

						Drop_diceshard = new DiceShard ();
						Drop_diceshard.SetDiceShardType (lootobject.diceShardType);

						Drop_diceshard.scale = scale;


						// The sign is opposite to the item and uncut dice cases, so a shard's
						// floor sits half its scaled height above zero.
						TargetHeight = -(int)(Drop_diceshard.DrawRect.Height * 0.5f * scale);

						LifeTimer *= GameBalanceStats.ItemLifeTimeLultiplier;




						LootDropList.MissedDiceShards.Add (Drop_diceshard);
					} else if (loottype == LootType.UncutDice) {
						Drop_uncutdice = new UncutDice ();
						Drop_uncutdice.SetUpUncutDice ();
						// Uncut dice are drawn at half the base pickup scale.
						scale *= 0.5f;

						Drop_uncutdice.scale = scale;


						TargetHeight = (int)(Drop_uncutdice.DrawRect.Height * 0.5f * scale);
						LifeTimer *= GameBalanceStats.ItemLifeTimeLultiplier;
						LootDropList.MissedUncutDice.Add (Drop_uncutdice);
					} else if (loottype == LootType.TrophyDice || loottype == LootType.BonusTrophyDice) {
						DropTrophyDice = new TrophyDice (false, Vector2.Zero, 2f);

						DropTrophyDice.DrawOrigin.Y += 3f;
						LootDropList.MissedTrophyDice.Add (DropTrophyDice);


						TargetHeight = 0;

						if (loottype == LootType.BonusTrophyDice) {
							DropTrophyDice.SetToBonusTrophy ();
						}
					} else if (loottype == LootType.PhoenixUp) {
						phoenixup = new PhoenixUp_LootItem ();

						LootDropList.MissedPhoenixUps.Add (phoenixup);

						TargetHeight = 0;
					} else if (loottype == LootType.BuildingMaterials) {
						Drop_buildingmaterial = new BuildingMaterial ();
						LootDropList.MissedBuildingMaterials.Add (Drop_buildingmaterial);
						TargetHeight = 0;
					}
				} else if (Coin_Purple_Green == 0) {
					loottype = LootType.Coin;
				} else if (Coin_Purple_Green == 1) {
					loottype = LootType.Purple_Tanzanyte_Gem;
				} else if (Coin_Purple_Green == 2) {
					loottype = LootType.Green_Diamond_Gem;
				}

				// With auto-collect, lifetimes are shortened, for example 4.4 × 0.45 = 1.98 s. The
				// 3 s cap only applies after multipliers have pushed the lifetime above about 6.67
				// s.
				if (Game1.FeatureEnabled_CoinAutoCollect) {
					LifeTimer *= 0.45f;
					LifeTimer = Math.Min (3f, LifeTimer);
				}
				
					
				// Recorded after every multiplier so the 0.5 s grace check in UpdateCoinCollection
				// measures from the final value.
				LifeTimerOriginalValue = LifeTimer;
				 

				SetAlpha (false, 0f, 1f, 1f);
				SetAnimationSpeed ();

				vLocation = SourceLocation;
				bActive = true;
				returnBool = true;
				// A random start frame of 0..5 keeps coins spinning out of step with each other.
				Frame = Rnd.Next (0, 6);

				// Horizontal speed is -100..99, or -300..299 when spread wide. Vertical speed is
				// -999..-600, which is an upward throw.
				float atemporaryrandomintforspawnpositioning = Rnd.Next (-100, 100);

				if (SpawnWideSpread) {//used to only be for trophies - but why not spread everything out?
					atemporaryrandomintforspawnpositioning = Rnd.Next (-300, 300);
				}
				float temporaryrandomintforspawnpositioningY = -Rnd.Next (600, 1000);

				// For risky dice, the push is divided by the world zoom Z when flying toward the
				// monster; otherwise it is scaled down to 60..69.9.
				if (RiskyDiceSpawn) {
					atemporaryrandomintforspawnpositioning = Rnd.Next (600, 700);

					if (RiskyDiceController.SpawnWithVelocityToMonster) {
						atemporaryrandomintforspawnpositioning *= 1 / Game1.WorldOriginandScale.Z;
					} else {
						atemporaryrandomintforspawnpositioning *= 0.1f;
					}
				}

				Velocity = new Vector2 (atemporaryrandomintforspawnpositioning, temporaryrandomintforspawnpositioningY);

				// Jewels are thrown slower than coins: purple at 60% and green at 90% of the
				// rolled velocity.
				if (Coin_Purple_Green == 1) {
					JewelNotCoin = true;
					Velocity *= 0.6f;
				} else if (Coin_Purple_Green == 2) {
					JewelNotCoin = true;
					GreenGem_NotPurple = true;

					Velocity *= 0.9f;
				} else {
					GreenGem_NotPurple = false;
					JewelNotCoin = false;
				}


				value = 1;
				if (Coin_Purple_Green == 1) {
					value = 10;
				} else if (Coin_Purple_Green == 2) {
					value = 25;
				}

				// Must come after loottype, the jewel flags and the drop objects are set, because
				// it reads all of them to pick DrawRect.
				GetAnimFrameDrawRect ();


				AttachedToFingerMagnet = false;

				// Trophies spread further sideways, for example 100 becomes 320.
				if (loottype == LootType.TrophyDice || loottype == LootType.BonusTrophyDice) {
					Velocity.X *= 3.2f;
				}
			}
			return returnBool;
		}

		/// <summary>
		/// Activates the pickup without any spawn setup, at 0.1 s per frame. StaticCoin must also
		/// be set to keep it still.
		/// </summary>
		public void SetUpStaticCoin ()
		{
			bActive = true;
			AnimationSpeed = 0.1f;
		}

		void SetAnimationSpeed ()
		{
			// 10..29 × 0.01 gives 0.10..0.29 s per frame.
			AnimationSpeed = Game1.Rnd.Next (10, 30);
			AnimationSpeed *= 0.01f;
		}

		/// <summary>
		/// Returns the coin value paid out this frame, or 0 when nothing was collected or the
		/// pickup was not a coin or gem.
		/// </summary>
		public int UpdateCoins (float DeltaTime, bool TapToCollect, Vector2[] MultTouchTouchLocations, Player localplayer)
		{

			int AmtAdded = 0;

			if (bActive) {
				FullLifeForForceFade += DeltaTime;
				#region DetermineScale
				float ImmitationOnRiskyDice = 1f;
				// In levels 403 and 404, movement and gravity run at 30% speed.
				if (Game1.ActiveLevel == 403 || Game1.ActiveLevel == 404) {
					ImmitationOnRiskyDice = 0.3f;
				}
				if (Game1.gamestate == GameState.Game) {
					if (loottype == LootType.Coin
					    || loottype == LootType.Purple_Tanzanyte_Gem
					    || loottype == LootType.Green_Diamond_Gem
					    || loottype == LootType.Item
					    || loottype == LootType.TrophyDice
					    || loottype == LootType.UncutDice
					    || loottype == LootType.BonusTrophyDice
					    || loottype == LootType.BuildingMaterials) {
						// Pickups are drawn larger as the world zooms out below 0.3. For example,
						// Z = 0.2 gives 4 + 70 × 0.1 = 11, and the value is capped at 20. Dice
						// shards and PhoenixUp keep their spawn scale.
						scale = 4f;

						if (Game1.WorldOriginandScale.Z < 0.3f) {
							scale = 4f + 70f * (0.3f - Game1.WorldOriginandScale.Z);
							scale = Math.Min (20f, scale);
						}
					}
				}
				#endregion

				// Collection runs before physics, so a pickup that becomes magnet-attached this
				// frame skips gravity in the same frame.
				AmtAdded = UpdateCoinCollection (TapToCollect, localplayer, MultTouchTouchLocations, DeltaTime, Game1.Rnd);

				if (loottype == LootType.Item && Drop_item != null) {
					Drop_item.UpdateColours (DeltaTime);
				} else if (loottype == LootType.DiceShard && Drop_diceshard != null) {
					Drop_diceshard.UpdateDiceShard (DeltaTime);
				} else if (loottype == LootType.UncutDice && Drop_uncutdice != null) {
					Drop_uncutdice.UpdateUncutDice (DeltaTime);
				} else if (loottype == LootType.TrophyDice || loottype == LootType.BonusTrophyDice) {
					DropTrophyDice.UpdateTrophyDice ();
				}

				UpdateColours (DeltaTime);

				if (!StaticCoin) {
					if (!AttachedToFingerMagnet) {
						LifeTimer -= DeltaTime;
						vLocation += Velocity * DeltaTime * ImmitationOnRiskyDice;
						Velocity.Y += Gravity * DeltaTime * ImmitationOnRiskyDice;
						Velocity.X *= 0.9999f;

						// On reaching the floor, X speed is cut to 10% and Y is reversed at 40%,
						// so 800 becomes -320. Below 50 the pickup stops bouncing and makes no
						// sound.
						if (vLocation.Y > TargetHeight) {
							Velocity.X *= 0.1f;
							vLocation.Y = TargetHeight;
							Velocity.Y = -Velocity.Y * 0.4f;

							if (Math.Abs (Velocity.Y) < 50f) {
								Velocity.Y = 0;
							} else {
								Game1.PlaySpecificSoundEffect (SoundEffectType.CoinBounce);
							}
						}
					}

					float fadetime = 5f;

					if (Game1.FeatureEnabled_CoinAutoCollect) {
						fadetime = 4f;
					}

					// Fading starts when LifeTimer runs out or total life passes fadetime. The
					// fTargetAlpha test stops the fade from restarting on every frame.
					if ((LifeTimer < 0 && fTargetAlpha != 0f) || (FullLifeForForceFade > fadetime && fTargetAlpha != 0f)) {
						SetAlpha (true, 0.5f, 0, 0);
					}

					// Once the pickup is fully faded it is deactivated. With auto-collect on, a
					// faded pickup still counts as collected.
					if (fAlpha == 0f) {
						bActive = false;
						if (Game1.FeatureEnabled_CoinAutoCollect) {
							AmtAdded = AddCollectedItemsToPlayer (localplayer);
						}
					}
				}
				UpdateCoinAnimation (DeltaTime);
			}

			return AmtAdded;
		}

		/// <summary>
		/// Subtracting keeps leftover time for the next frame. If more than one full period is left
		/// over, the timer is cleared, so at most one frame advances per call.
		/// </summary>
		public void UpdateCoinAnimation (float DeltaTime)
		{
			AnimationTimer += DeltaTime;

			if (AnimationTimer > AnimationSpeed) {
				Frame++;
				GetAnimFrameDrawRect ();
				AnimationTimer -= AnimationSpeed;//used to be set to zero

				if (AnimationTimer > AnimationSpeed) {
					AnimationTimer = 0;
				}
			}
		}

		/// <summary>
		/// Loot objects borrow their own DrawRect. Coins and gems take a cell of the sprite sheet
		/// chosen by Frame. Most origins sit at bottom centre, so vLocation is the resting point;
		/// dice shards stay centred.
		/// </summary>
		void GetAnimFrameDrawRect ()
		{
			if (loottype == LootType.DiceShard) {
				DrawRect = Drop_diceshard.DrawRect;
				SetDrawOriginToCentre ();
			} else if (loottype == LootType.UncutDice) {
				DrawRect = Drop_uncutdice.DrawRect;
				SetDrawOriginToCentre ();
				DrawOrigin.Y = DrawRect.Height;
			} else if (loottype == LootType.Item && Drop_item != null) {
				DrawRect = Drop_item.DrawRect;
				SetDrawOriginToCentre ();
				DrawOrigin.Y = DrawRect.Height;
			} else {
				if (JewelNotCoin) {
					// Gems have four images, so frames 3..6 all show the last one, which makes a
					// pause before the loop restarts at 0.
					int Index = Frame;
					if (Index > 3) {
						Index = 3;
					}


					if (Frame > 6) {
						Frame = 0;
					}
					if (GreenGem_NotPurple) {
						DrawRect = new Rectangle (322 + (14 * Index), 39, 13, 13);
						SetDrawOriginToCentre ();
						DrawOrigin.Y = 13f;
					} else {
						DrawRect = new Rectangle (191 + (12 * Index), 70, 11, 16);
						SetDrawOriginToCentre ();
						DrawOrigin.Y = 16f;
					}
				} else {
					if (Frame > 5) {
						Frame = 0;
					}

					// Coin cells are 10 px apart, so frame 2 starts at x = 212.
					DrawRect = new Rectangle (192 + (10 * Frame), 88, 8, 8);
					SetDrawOriginToCentre ();
					DrawOrigin.Y = 8f;
				}
			}
		}

		/// <summary>
		/// Always deactivates the pickup and plays the money sound. Loot objects move from their
		/// Missed list to their Collected list and return 0. Coins and gems add value to the player
		/// and return it.
		/// </summary>
		public int AddCollectedItemsToPlayer (Player localplayer)
		{
			int AmtAdded = 0;

			bActive = false;

			if (loottype == LootType.Item) {
				LootDropList.CollectedItems.Add (Drop_item);
				LootDropList.MissedItems.Remove (Drop_item);
			} else if (loottype == LootType.DiceShard) {
				LootDropList.CollectedDiceShards.Add (Drop_diceshard);
				LootDropList.MissedDiceShards.Remove (Drop_diceshard);
			} else if (loottype == LootType.UncutDice) {
				LootDropList.CollectedUncutDice.Add (Drop_uncutdice);
				LootDropList.MissedUncutDice.Remove (Drop_uncutdice);
			} else if (loottype == LootType.TrophyDice || loottype == LootType.BonusTrophyDice) {
				LootDropList.CollectedTrophyDice.Add (DropTrophyDice);
				LootDropList.MissedTrophyDice.Remove (DropTrophyDice);
			} else if (loottype == LootType.PhoenixUp) {
				LootDropList.CollectedPhoenixUps.Add (phoenixup);
				LootDropList.MissedPhoenixUps.Remove (phoenixup);
			} else if (loottype == LootType.BuildingMaterials) {
				LootDropList.CollectedBuildingMaterials.Add (Drop_buildingmaterial);
				LootDropList.MissedBuildingMaterials.Remove (Drop_buildingmaterial);
			} else {
				localplayer.AddOrRemoveCoins (value);


				AmtAdded = value;
			}

			Game1.PlaySpecificSoundEffect (SoundEffectType.MoneySound);


			return AmtAdded;
		}

		/// <summary>
		/// Only acts when auto-collect is off and TapToCollect is true. A touch entry with a
		/// negative X means no touch. Positions are compared in screen space.
		/// </summary>
		public int UpdateCoinCollection (bool TapToCollect, Player localplayer, Vector2[] MultTouchTouchLocations, float DeltaTime, Random Rnd)
		{
			int AmtAdded = 0;

			if (!Game1.FeatureEnabled_CoinAutoCollect) {
				if (TapToCollect) {

					const bool UsePoolTouch = false;
					if (UsePoolTouch) {
						for (int i = 0; i < MultTouchTouchLocations.Length; i++) {
							if (MultTouchTouchLocations [i].X >= 0) {
								Vector2 savedlocation = Game1.TranslateLocationToWorldOffsetandScale (vLocation - new Vector2 (0, DrawOrigin.Y * scale * 0.5f));
								float curscale = Game1.WorldOriginandScale.Z;
								bool wascollected = MathStuff.CheckPointCollision (true, savedlocation, scale * Game1.WorldOriginandScale.Z, DrawRect.Width, DrawRect.Height * 2, MultTouchTouchLocations [i]);
								if (wascollected) {
									bActive = false;
									localplayer.AddOrRemoveCoins (value);

									AmtAdded = value;
								}
							}
						}
					} else {
						const float PublicCoinAutoCollect_TouchTargetRadius = 200;

						float attractrange = PublicCoinAutoCollect_TouchTargetRadius;

						if (UseNewOneTouchCollectableSystem) {
							attractrange = 350;
						}

						// Pickups cannot be collected during their first 0.5 s.
						if (LifeTimer < LifeTimerOriginalValue - 0.5f) {

							if (BlockCollection == false) {
								// The point is raised by half the scaled origin height, so
								// distances are measured near the middle of the sprite rather than
								// its base.
								Vector2 savedlocation = Game1.TranslateLocationToWorldOffsetandScale (vLocation - new Vector2 (0, DrawOrigin.Y * scale * 0.5f));

								if (AttachedToFingerMagnet == false && IsBeingAutoCollected == false) {
									for (int i = 0; i < MultTouchTouchLocations.Length; i++) {
										if (MultTouchTouchLocations [i].X >= 0) {
											float dist = (savedlocation - MultTouchTouchLocations [i]).Length ();
											if (dist < attractrange) {
												AttachedToFingerMagnet = true;
											}
										}
									}
								}

								if (AttachedToFingerMagnet) {
									bool AttachedToFinger = false;



									for (int i = 0; i < MultTouchTouchLocations.Length; i++) {
										if (AttachedToFinger == false && MultTouchTouchLocations [i].X >= 0) {

											// The loop never sets AttachedToFinger here, so the
											// last active touch in the array sets the target. The
											// target is then converted back to world coordinates
											// for the lerp.
											if (UseNewOneTouchCollectableSystem) {
												TargetPositionForCollection = MultTouchTouchLocations [i];
												IsBeingAutoCollected = true;
												Velocity = MultTouchTouchLocations [i] - savedlocation;




												TargetPositionForCollection = Game1.TranslateInputToWorldOffsetandScale (TargetPositionForCollection);
											} else {
												// Dragging follows only the first active touch. The
												// pull is scaled by distance band: 45 px moves 22.5,
												// and beyond 50 a fraction of 10 × DeltaTime is
												// used. The result is divided by Z to give world
												// units.
												AttachedToFinger = true;
												if (AttachedToFinger) {
													Velocity = MultTouchTouchLocations [i] - savedlocation;
													float Velocity_Temp = Velocity.Length ();


													if (Velocity_Temp > 50f) {
														Velocity *= DeltaTime * 10;
													} else if (Velocity_Temp > 40f) {
														Velocity *= 0.5f;
													} else if (Velocity_Temp > 30f) {
														Velocity *= 0.75f;
													} else if (Velocity_Temp > 20f) {
														Velocity *= 0.8f;
													} else if (Velocity_Temp > 10f) {
														Velocity *= 0.9f;
													}

													vLocation += Velocity / Game1.WorldOriginandScale.Z;

													// Collected once within 5 × Z screen pixels of the
													// finger.
													if ((MultTouchTouchLocations [i] - savedlocation).Length () < 5 * Game1.WorldOriginandScale.Z) {
														AmtAdded = AddCollectedItemsToPlayer (localplayer);
													}
												}
											}
										}
									}



									// Each frame the pickup moves SinTimerForLerp of the remaining
									// distance. That fraction is 0 on the first frame and reaches
									// 1 after about 0.14 s, when the pickup snaps onto the target.
									// It is collected within 5 world units.
									if (IsBeingAutoCollected) {
										vLocation += (TargetPositionForCollection - vLocation) * (SinTimerForLerp);
										SinTimerForLerp += DeltaTime * 7;
										if (SinTimerForLerp > 1f) {
											SinTimerForLerp = 1f;
										}

										float distbetween = ((vLocation - TargetPositionForCollection).Length ());


										if (distbetween < 5f) {
											AmtAdded = AddCollectedItemsToPlayer (localplayer);
										}
									} else if (AttachedToFinger == false) {
										AttachedToFingerMagnet = false;

										float random_num = (Rnd.Next (800, 1200)) * 0.06f;
										Velocity.X *= random_num;
										Velocity.Y *= random_num * 0.5f;

										Velocity.X = MathHelper.Clamp (Velocity.X, -500f, 500f);
										if (Math.Abs (Velocity.X) == 500) {
											Velocity.X -= Rnd.Next (-90, 90);
										}

										Velocity.Y = MathHelper.Clamp (Velocity.Y, -500f, 500f);
										if (Math.Abs (Velocity.Y) == 500) {
											Velocity.X -= Rnd.Next (-90, 90);
										}
									}
								}
							}
						}
					}
				}
			}
			return AmtAdded;
		}

		public void DrawCoins (SpriteBatch pointspritebatch, Texture2D SpriteSheet, bool MenuCoins)
		{
			DrawCoins (pointspritebatch, SpriteSheet, MenuCoins, Vector2.Zero);
		}

		/// <summary>
		/// Menu pickups draw their own DrawRect at vLocation + Offset whatever their loot type, and
		/// Offset is used only there. In the world, most drops are passed vLocation minus the
		/// scaled origin; dice shards get vLocation unchanged, and PhoenixUp and building materials
		/// draw at a fixed scale of 4.
		/// </summary>
		public void DrawCoins (SpriteBatch pointspritebatch, Texture2D SpriteSheet, bool MenuCoins, Vector2 Offset)
		{
			if (bActive) {
				if (MenuCoins) {
					Draw (pointspritebatch, SpriteSheet, vLocation + Offset, scale, 0, true, DrawRect, fAlpha, GetColour ());
				} else {
					if (loottype == LootType.DiceShard) {
						Drop_diceshard.WorldDrawAsLootDrop (vLocation, pointspritebatch, SpriteSheet, scale, fAlpha);
					} else if (loottype == LootType.UncutDice) {
						Drop_uncutdice.WorldDrawAsLootDrop (vLocation - (DrawOrigin * scale), pointspritebatch, SpriteSheet, scale, fAlpha, false);
					} else if (loottype == LootType.Item) {
						Drop_item.WorldDrawAsLootDrop (vLocation - (DrawOrigin * scale), pointspritebatch, SpriteSheet, scale, fAlpha);
					} else if (loottype == LootType.TrophyDice || loottype == LootType.BonusTrophyDice) {
						DropTrophyDice.WorldDrawAsLoot (vLocation - (DrawOrigin * scale), pointspritebatch, SpriteSheet, scale, fAlpha);
					} else if (loottype == LootType.PhoenixUp) {
						phoenixup.WorldOffsetDraw (pointspritebatch, SpriteSheet, vLocation - (DrawOrigin * scale), 4f, 0f, true, phoenixup.DrawRect, fAlpha, Color.White);
					} else if (loottype == LootType.BuildingMaterials) {
						Drop_buildingmaterial.WorldOffsetDraw (pointspritebatch, SpriteSheet, vLocation - (DrawOrigin * scale), 4f, 0f, true, Drop_buildingmaterial.DrawRect, fAlpha, Color.White);
					} else {
						WorldOffsetDraw (pointspritebatch, SpriteSheet);
					}
				}
			}
		}
	}
}
