/*
 * Declares a GameObject subclass with a constructor and a revive set-up method taking a
 * SmartObject; neither has any statements.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{
	class PheonixUp_RebirthEffect : GameObject
	{
		public void SetUpNewRevive(SmartObject PlayerOfMonsterBeingRevived)
		{
		}

		public PheonixUp_RebirthEffect()
		{
		
		}
	}
}
