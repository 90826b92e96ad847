/*
 * Animates a falling boulder that strikes a target and applies its attack and poison damage.
 * Update is called each frame: it waits out the start delay, runs a one-time setup of tint,
 * particle counts and spawn point, then steps mQuit through falling and fading in, bouncing and
 * fading out after impact, and done. Update returns true only once done. Draw shows the sprite
 * only after the setup has run.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.attackeffects
{
	internal class BoulderDrop<T> : IAttackEffect where T : SimpleSprite, new()
	{
		const float GRAVITY = 3800f;

		Vector2 mSpritePos;
		bool mFirstUpdateComplete;
		float mRotation;
		int mAttackValue;
		int mPoisonValue;
		float mOriginScale;
		float mYVel;
		float mYAccel;
		float mAlpha;
		int ParticleCounter;
		int PoisonParticleCounter;
		int mQuit;
		bool misMatrix;

		internal BoulderDrop(int attackvalue, int currentPoisonValue, float scale, float delay = 0, bool isMatrix = false) :
			base()
		{
			mQuit = 0;
			mRotation = 0f;
			mSpritePos = new Vector2(0f);
			// T is constructed here, so each effect gets its own new sprite of the chosen type.
			mSpriteObj = ((SimpleSprite)Activator.CreateInstance<T>());
			misMatrix = isMatrix;
			mAlpha = 0f;
			mFirstUpdateComplete = false;
			mAttackValue = attackvalue;
			mPoisonValue = currentPoisonValue;
			mDelay = delay;
			mOriginScale = 1f;
		}

		internal override bool Update(float deltaTime, SmartObject origin, SmartObject target)
		{
			// The delay counts down across calls; the call on which it reaches zero falls through
			// and starts the effect.
			if(mDelay > 0)
			{
				mDelay -= deltaTime;

				if(mDelay > 0)
				{
					return false;
				}
			}

			// One time setup.
			if(!mFirstUpdateComplete)
			{
				if(origin.battledata.ElementType == Element_Or_AttackType.Fire)
				{
					mSpriteObj.SetAllColours(1, 0.3f, 0.2f);
				}
				else if(origin.battledata.ElementType == Element_Or_AttackType.Water)
				{
					mSpriteObj.SetAllColours(0.2f, 0.9f, 1f);
				}
				else if(origin.battledata.ElementType == Element_Or_AttackType.Forest)
				{
					mSpriteObj.SetAllColours(0.4f, 1, 0.5f);
				}
				else
				{
					mSpriteObj.SetAllColours(0.7f, 0.5f, 0.3f);
				}
				// Particle counts step with the value: 0 gives none, other values below 15 give 5,
				// 15 to 49 give 15, and 50 or more give 30, so attack 20 spawns 15 particles.
				if(mAttackValue == 0)
				{
					ParticleCounter = 0;
				}
				else if(mAttackValue != 0 && mAttackValue < 15)
				{
					ParticleCounter = 5;
				}

				else if(mAttackValue >= 15 && mAttackValue < 50)
				{
					ParticleCounter = 15;
				}
				else if(mAttackValue >= 50)
				{
					ParticleCounter = 30;
				}


				if(mPoisonValue == 0)
				{
					PoisonParticleCounter = 0;
				}
				else if(mPoisonValue != 0 && mPoisonValue < 15)
				{
					PoisonParticleCounter = 5;
				}
				else if(mPoisonValue >= 15 && mPoisonValue < 50)
				{
					PoisonParticleCounter = 15;
				}
				else if(mPoisonValue >= 50)
				{
					PoisonParticleCounter = 30;
				}


				mOriginScale = origin.scale;
				mFirstUpdateComplete = true;

				int maxSpawnOffset = 100;
			
				// Spawns at a random x from 50 left of the target's start point up to just under
				// 50 right of it, and above the target by its scaled head height plus 50 times the
				// attacker's scale.
				float spawnLocX = target.GameAttackBody.WorldTargetStartPoint.X
					- 50f + (float)(GlobalInstances.RandomObject.NextDouble() * maxSpawnOffset);
				mSpritePos.X = spawnLocX;
				mSpritePos.Y = (-target.HeadHeight * target.scale) - 50f * mOriginScale;

				mYVel = 0f;
				mYAccel = 0f;
				mRotation = (float)(GlobalInstances.RandomObject.Next() % 361 * Math.PI / 180);
			}

			if(mQuit == 0)
			{
				// Fades in at 1.7 per second, reaching full alpha after about 0.59 seconds.
				mAlpha += deltaTime * 1.7f;
				mAlpha = Math.Min(mAlpha, 1f);
			}
			else if(mQuit == 1)
			{
				// After impact it fades out at 2 per second, which takes half a second from full
				// alpha.
				mAlpha -= 2f * deltaTime;
			}

			// The acceleration itself grows by GRAVITY each second, so the fall speeds up faster
			// than under constant gravity.
			mYAccel += deltaTime * GRAVITY;
			mYVel += deltaTime * mYAccel;
			mSpritePos.Y += deltaTime * mYVel;

			// Impact is when the sprite's bottom edge crosses y = 0. This block runs once because
			// mQuit moves to 1 here, and the velocity is reversed at half strength for a small
			// bounce.
			if(mQuit == 0 && (mSpritePos.Y + mSpriteObj.DrawRect.Height) > 0f)
			{
				mQuit++;

				//move upward a bit after flash.
				mYVel *= -0.5f;
				mSpritePos.Y -= 10f;

				CameraShake.BeginCameraShake (GlobalInstances.RandomObject,
					0.8f,
					1f,
					true,
					false,
					0.5f);

				Game1.PlaySpecificSoundEffect (SoundEffectType.Attack_Meteor_Boulder);
			
				if(origin.battledata.ElementType == Element_Or_AttackType.Fire)
				{
					Game1.poisoneffect.SpawnPosionDeathEffect (target.vLocation - new Vector2(0f, (target.HeadHeight * .5f + target.FlightHeight) * target.scale), new Vector3 (0.6f, 0.3f, 0.1f), mOriginScale / 20f, 0.4f, ParticleCounter);
				}
				else if(origin.battledata.ElementType == Element_Or_AttackType.Water)
				{
					Game1.poisoneffect.SpawnPosionDeathEffect (target.vLocation - new Vector2(0f, (target.HeadHeight * .5f + target.FlightHeight) * target.scale), new Vector3 (0.2f, 0.9f, 1f), mOriginScale / 20f, 0.4f, ParticleCounter);
				}
				else if(origin.battledata.ElementType == Element_Or_AttackType.Forest)
				{
					Game1.poisoneffect.SpawnPosionDeathEffect (target.vLocation - new Vector2(0f, (target.HeadHeight * .5f + target.FlightHeight) * target.scale), new Vector3 (0.4f, 1f, 0.5f), mOriginScale / 20f, 0.4f, ParticleCounter);
				}
				else if(misMatrix == true)
				{
					// The matrix tint is used only when the attacker's element is none of the
					// three checked above.
					Game1.poisoneffect.SpawnPosionDeathEffect (target.vLocation - new Vector2(0f, (target.HeadHeight * .5f + target.FlightHeight) * target.scale), new Vector3 (0.8f, 1f, 0.8f), mOriginScale / 20f, 0.4f, ParticleCounter);
				}
				else
				{
					Game1.poisoneffect.SpawnPosionDeathEffect (target.vLocation - new Vector2(0f, (target.HeadHeight * .5f + target.FlightHeight) * target.scale), new Vector3 (0.7f, 0.5f, 0.3f), mOriginScale / 20f, 0.4f, ParticleCounter);
				}

				if(mAttackValue > 0)
					target.TakeDamage(mAttackValue, DicePointsType.Attack);

				if(mPoisonValue > 0)
				{

					Game1.poisoneffect.SpawnPosionDeathEffect (target.vLocation - new Vector2(0f, (target.HeadHeight * .5f + target.FlightHeight) * target.scale), new Vector3 (0.8f, 0f, 1f), mOriginScale / 20f, 0.4f, PoisonParticleCounter);
					target.battledata.AddPoisonDamage(mPoisonValue);
					mPoisonValue = 0;
				}

			}
			else if (mQuit == 1 && mAlpha < 0.01f)
			{
				mQuit++;
			}

			// True once the fade-out takes alpha below 0.01, which signals completion to the
			// caller.
			return (mQuit == 2);
		}

		private bool HasAttackEnded()
		{
			return false;
		}

		internal override void Draw()
		{
			// just in case.
			if(mSpriteObj == null)
			{
				return;
			}

			// Position and tint are set only on the first update, so nothing is drawn before then;
			// the sprite is drawn at half the attacker's scale.
			if(mFirstUpdateComplete)
			{
				mSpriteObj.Draw(mSpritePos, mOriginScale / 2, mRotation, mAlpha);
			}
		}
	}
}
