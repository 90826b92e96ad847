/*
 * Abstract base for timed attack visuals: it holds the sprite and start delay, and each subclass's
 * Update reports when the effect has finished.
 */
namespace PrilaTro.attack
{
	public abstract class IAttackEffect
	{
		protected SimpleSprite mSpriteObj;
		protected float mDelay;

		internal IAttackEffect()
		{
			mDelay = 0;
			IsDead = false;
		}

		internal bool IsDead { get; set; }
		internal float Delay {
			get { return mDelay; }
		}

		internal void SetObject(SimpleSprite obj)
		{
			mSpriteObj = obj;
		}

		abstract internal bool Update(float deltaTime, SmartObject origin, SmartObject target);
		abstract internal void Draw();
	}
}
