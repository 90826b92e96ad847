using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
	/// <summary>
	/// The round helpers of the battle driver: whose turn it is in the party, a turn lost to a one,
	/// deaths and Phoenix-Up revivals, the capture of a knocked-out monster, and the coins a room
	/// throws.
	/// </summary>
	public partial class Game1
	{
		#region Turns of the party
		/// <summary>
		/// A new room: nobody in the party has had a turn yet.
		/// </summary>
		public void ForceResetOnFirstRoundForTurnTaken(Hero hero)
		{
			foreach (SmartObject member in PartyMembers(hero))
			{
				member.battledata.HasTakenTurn = false;
				member.battledata.IsTakingTurnNow = false;
			}
		}

		/// <summary>
		/// The one taking its turn has had it.
		/// </summary>
		public void SetTurnTakenAfterTurActive(Hero hero)
		{
			foreach (SmartObject member in PartyMembers(hero))
			{
				if (member.battledata.IsTakingTurnNow)
				{
					member.battledata.HasTakenTurn = true;
					member.battledata.IsTakingTurnNow = false;
				}
			}
		}

		/// <summary>
		/// True when every party member still standing has had its turn this round.
		/// </summary>
		public bool HasThisHeroAndAllTheirMonstersAttacked(Hero hero)
		{
			foreach (SmartObject member in PartyMembers(hero))
			{
				if (member.battledata.Health > 0 && member.battledata.HasTakenTurn == false)
				{
					return false;
				}
			}
			return true;
		}

		public void resetPlayerOrOponentForRound(Hero hero)
		{
			foreach (SmartObject member in PartyMembers(hero))
			{
				member.battledata.HasTakenTurn = false;
			}
		}

		/// <summary>
		/// The next in the party, the hero first, still standing and yet to have its turn, takes it.
		/// </summary>
		public void SetTurnActiveToTrueForCurrentlyActiveUnitOrHero(Hero hero)
		{
			foreach (SmartObject member in PartyMembers(hero))
			{
				if (member.battledata.Health > 0 && member.battledata.HasTakenTurn == false)
				{
					member.battledata.IsTakingTurnNow = true;
					return;
				}
			}
		}

		/// <summary>
		/// A one was rolled (on the player's or an enemy's turn): once the skull has shown, the turn
		/// passes to the next in the party or to the enemies, or the next enemy rolls.
		/// </summary>
		public void UpdatePlayerRoundOverSetUp()
		{
			WaitTimer += DeltaTime;
			if (WaitTimer < DeathSkull.ShowTime)
			{
				return;
			}
			WaitTimer = 0;

			if (PlayerTakingTurn)
			{
				Hero hero = localplayer.heroes[SelectedLocalPlayerID];
				SetTurnTakenAfterTurActive(hero);
				gameroundstate = HasThisHeroAndAllTheirMonstersAttacked(hero) ? GameRoundState.AITurnSetUp : GameRoundState.PlayerTurnSetUp;
			}
			else
			{
				for (int i = 0; i < monsters.Length; i++)
				{
					monsters[i].Attacking = false;
				}
				gameroundstate = GameRoundState.AIDiceRollingSetUp;
			}
		}
		#endregion

		#region Deaths and revivals
		/// <summary>
		/// After an enemy's attack, party members brought to 0 start dying.
		/// </summary>
		public void CheckForDeadPlayerAndMonsters_AndSetToDying()
		{
			foreach (SmartObject member in PartyMembers(localplayer.heroes[SelectedLocalPlayerID]))
			{
				if (member.battledata.Health <= 0 && member.Dead == false && member.battledata.Dying == false && member.battledata.ReviveRejected_NowPermanentlyDead == false)
				{
					member.battledata.Dying = true;
					DyingTimer = DyingTime;
				}
			}
		}

		/// <summary>
		/// True once the party's dying has played out.
		/// </summary>
		public bool CheckToSeeIfEveryoneHasFinishedDying()
		{
			DyingTimer -= DeltaTime;
			return DyingTimer <= 0;
		}

		/// <summary>
		/// Opens the Phoenix-Up offer for the character dying: the hero when its health is gone,
		/// else the pet chosen by the round (or, after poison, the first pet waiting for its revival).
		/// </summary>
		public void SetUpPheonixUpRound()
		{
			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			if (hero.battledata.Health < 1)
			{
				PheonixUpPopUpButton.HeroNotMonster = true;
				PheonixUpPopUpButton.MonsterOrHeroID = SelectedLocalPlayerID;
			}
			else if (PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning)
			{
				for (int i = hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length - 1; i >= 0; i--)
				{
					int PetIndex = hero.PetMonstersAssignToParty_IndexFromPetMonsters[i];
					if (PetIndex > -1 && hero.PetMonsters[PetIndex].petmonster.CharacterIsWaitingForRevivalFromPoisonMessage &&
						hero.PetMonsters[PetIndex].petmonster.battledata.ReviveRejected_NowPermanentlyDead == false)
					{
						PheonixUpPopUpButton.HeroNotMonster = false;
						PheonixUpPopUpButton.MonsterOrHeroID = PetIndex;
					}
				}
			}

			PhoenixUpReturnPointX_worldOrigin = TargetWorldOriginandScale.X;
			SmartObject dying = CharacterForPhoenixUp(hero);
			SetWorldOriginAndScale(WorldOriginandScale, new Vector3(dying.vLocation.X, TargetWorldOriginandScale.Y, TargetWorldOriginandScale.Z), 2.0f);
			pheonixUpPopUp.ActivatePheonixUp(hero, GameFont, localplayer);
			gameroundstate = GameRoundState.PhoenixUp;
		}

		SmartObject CharacterForPhoenixUp(Hero hero)
		{
			if (PheonixUpPopUpButton.HeroNotMonster)
			{
				return hero;
			}
			return hero.PetMonsters[PheonixUpPopUpButton.MonsterOrHeroID].petmonster;
		}

		/// <summary>
		/// A Phoenix-Up is spent and the character rises with full health.
		/// </summary>
		public void RevivePlayerOrMonster()
		{
			SmartObject revived = CharacterForPhoenixUp(localplayer.heroes[SelectedLocalPlayerID]);
			Player.ShopItems_PhoenixUpItemsStored--;
			AttackPowerCalculator.metrics_PhoenixUpUsed++;

			revived.battledata.Health = revived.battledata.MaxHealth;
			revived.battledata.characterhealthbar.SetHealthBarToFull();
			revived.battledata.Dying = false;
			revived.battledata.Dead = false;
			revived.Dead = false;
			revived.SetAlpha(false, 0, 1, 1);
			pheonixebirthFX.SetUpNewRevive(revived);
		}

		/// <summary>
		/// The revival was refused (or there is none, in PVP): the character is dead for the rest of
		/// the level.
		/// </summary>
		public void PermamnentlyKillRevivalCharacter()
		{
			SmartObject dead = CharacterForPhoenixUp(localplayer.heroes[SelectedLocalPlayerID]);
			dead.battledata.ReviveRejected_NowPermanentlyDead = true;
			dead.battledata.Dying = false;
			dead.battledata.Dead = true;
			dead.Dead = true;
			if (PheonixUpPopUpButton.HeroNotMonster == false && dead.fTargetAlpha != 0)
			{
				dead.SetKillFade();
			}
		}
		#endregion

		#region Capture
		/// <summary>
		/// Whether the player's kill of this monster starts the capture dice game: it must be a
		/// monster (not a boss, not in PVP) and the last one standing, knocked out to exactly 0 (or
		/// within the monster catcher's over-roll), and the hero must have capture dice.
		/// </summary>
		public bool CaptureEnemy(int monsterid)
		{
			SmartObject monster = monsters[monsterid];
			if (!(monster is Monster) || monster.Boss || PVP_Active || localplayer.heroes[SelectedLocalPlayerID].battledata.CaptureDice <= 0)
			{
				return false;
			}
			for (int i = 0; i < monsters.Length; i++)
			{
				if (i != monsterid && monsters[i].battledata.Health > 0)
				{
					return false;
				}
			}
			int HealthLeft = HealthLeftAfterPlayerAttack[monsterid];
			if (HealthLeft > 0 || HealthLeft < -Shop_PurchasedItemsWaitingForTransfer.GetOverrollValueForCapture())
			{
				return false;
			}

			MonsterID_ForMonsterinCapture = monster.TemplateCharacterArrayIndexID;
			SpecialLevelOfMonsterJustCaptured = monster.battledata.SpecialMonsterLevel;
			// The monster stays in view for the capture instead of fading away.
			monster.SetAlpha(false, 0, 1, 1);
			PlaySpecificSoundEffect(SoundEffectType.InGame_SubdueActivated);
			return true;
		}

		/// <summary>
		/// The capture dice game was won: the monster goes with the hero, or, with no free slot, to
		/// the pen (the did-not-fit count); its colours are kept for the results.
		/// </summary>
		public void SubdueSuccess(int MonsterID_ForMonsterinCapture, int SpecialLevelOfMonsterJustCaptured)
		{
			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			EnemiesCapturedThisRound++;
			hero.Stat_EnemiesCaptured++;
			MonsterCaughtinOrderDuringThisGame.Add(MonsterID_ForMonsterinCapture);
			QuestTracker.questtracker.MonsterCaptured(SpecialLevelOfMonsterJustCaptured);

			if (hero.CheckIfBackUpMonsterSlotsAreFull(MonstersCapturedThisRound_Temp))
			{
				MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp[MonsterID_ForMonsterinCapture]++;
			}
			else
			{
				MonstersCapturedThisRound_Temp[MonsterID_ForMonsterinCapture]++;
			}

			for (int i = 0; i < monsters.Length; i++)
			{
				if (monsters[i].HasBeenCaught)
				{
					int Slot = IDForMonstersCaptured_SecondaryColour.IndexOf(-1);
					if (Slot > -1)
					{
						IDForMonstersCaptured_SecondaryColour[Slot] = MonsterID_ForMonsterinCapture;
						MonstersCapturedSecondaryColours_Temp[Slot] = monsters[i].battledata.SecondaryColour;
					}
				}
			}

			capturedenemysequence = new CapturedEnemySequence();
			CaptureDiceManager.PlayerLostCaptureGameGame = false;
			if (StoryRoomActiveNow == false)
			{
				gameroundstate = GameRoundState.MonsterCapturedSetUp;
			}
		}
		#endregion

		#region Coins
		/// <summary>
		/// Throws the value out as coins (1), purple gems (10) and green gems (25) at the place;
		/// with a loot object, that many drops of the loot instead. True when anything was thrown.
		/// </summary>
		public bool SpawnGameCoinsWithValues(int Value, Vector2 Location, LootObject lootobject = null)
		{
			bool Spawned = false;
			if (lootobject != null)
			{
				for (int i = 0; i < Value; i++)
				{
					Spawned |= GetFreeCoin().SpawnCoins(Location, Rnd, 0, true, lootobject);
				}
				return Spawned;
			}

			// A burst of a treasure chest's cascade is counted off its queue; a burst drawn as 0
			// throws one coin, or the queue's last coin (a draw from [0, 1)) never comes out.
			if (CascadeCoinsWaitingToBeSpawned > 0)
			{
				Value = Math.Max(Value, 1);
				CascadeCoinsWaitingToBeSpawned -= Value;
			}
			while (Value > 0)
			{
				int Coin_Purple_Green = Value >= 25 ? 2 : (Value >= 10 ? 1 : 0);
				Value -= Coin_Purple_Green == 2 ? 25 : (Coin_Purple_Green == 1 ? 10 : 1);
				Spawned |= GetFreeCoin().SpawnCoins(Location, Rnd, Coin_Purple_Green, false);
			}
			return Spawned;
		}

		Coins GetFreeCoin()
		{
			foreach (Coins coin in coins)
			{
				if (coin.bActive == false)
				{
					return coin;
				}
			}
			Coins newcoin = new Coins(0);
			coins.Add(newcoin);
			return newcoin;
		}

		/// <summary>
		/// The coins of a kill (up to GameBalanceStats.MaxCoinDropOnKill), and sometimes loot.
		/// </summary>
		public void CreateCoins(int monsterid)
		{
			SmartObject monster = monsters[monsterid];
			Vector2 Location = monster.vLocation - new Vector2(0, monster.DrawRect.Height * monster.scale * 0.5f);
			SpawnGameCoinsWithValues(Rnd.Next(GameBalanceStats.MaxCoinDropOnKill / 2, GameBalanceStats.MaxCoinDropOnKill + 1), Location);
			if (PVP_Active == false && GameBalancing_LootDrop.GenerateLootDrop(monster, localplayer, SelectedLocalPlayerID, ref LootObjForLootDrop, this))
			{
				SpawnGameCoinsWithValues(1, Location, LootObjForLootDrop);
			}
		}

		/// <summary>
		/// Damage past a monster's last health comes back as coins, up to a kill's worth.
		/// </summary>
		public void GiveOverkillBonus(Vector2 Location, int Health)
		{
			if (Health < 0)
			{
				SpawnGameCoinsWithValues(Math.Min(-Health, GameBalanceStats.MaxCoinDropOnKill), Location);
			}
		}

		/// <summary>
		/// A monster killed by poison at the start of the enemies' turn: it fades out, throws its
		/// coins, and the poison that killed it heals the party standing.
		/// </summary>
		public void GiveHealthBonusAfterPoisonDeath(SmartObject monster)
		{
			int monsterid = Array.IndexOf(monsters, monster);
			monster.battledata.Dying = true;
			monster.SetKillFade();
			PlaySpecificSoundEffect(SoundEffectType.InGame_MonsterDead);
			if (monster is Monster)
			{
				MonstersSeenThisRound_Temp[monster.TemplateCharacterArrayIndexID]++;
			}
			EnemiesKilledThisRound++;
			CreateCoins(monsterid);

			int HealthBonus = monster.battledata.CurrentPoisonValue;
			foreach (SmartObject member in PartyMembers(localplayer.heroes[SelectedLocalPlayerID]))
			{
				if (member.battledata.Health > 0)
				{
					healthupeffect.SpawnHealthEffect(member, HealthBonus);
					member.IncreaseHealth(HealthBonus);
				}
			}
		}

		/// <summary>
		/// A burst of particles where health was given.
		/// </summary>
		internal void SpawnExplodingThings(Vector2 Location, ExplosionEmitterGraphics.TypeToUse TypeToUse, int CurrentHealthBonusValue)
		{
			if (CurrentHealthBonusValue > 0)
			{
				poisoneffect.SpawnPosionDeathEffect(Location, new Vector3(0.3f, 1f, 0.3f), 1f, 0.6f, Math.Min(30, 5 + CurrentHealthBonusValue));
			}
		}
		#endregion
	}
}
