/*
 * Holds one static upgrade-level counter, initialised to zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
	class MonsterCatcher
	{
		static internal int MonsterCatcherUpgadeLevelLevel = 0;
	}
}
