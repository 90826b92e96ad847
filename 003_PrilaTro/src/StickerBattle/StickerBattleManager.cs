/*
 * Empty battle manager: its constructor does nothing and it holds no state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace PrilaTro.StickerBattle
{
    class StickerBattleManager
    {



        public StickerBattleManager()
        {


        }



    }

}
