using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors;

namespace PrilaTro.MonsterHunter
{
    /// <summary>
    /// The monster hunter's speech box. With a free monster slot he offers to hunt; without one he
    /// warns that what he catches has nowhere to go; RandomChat gives one of his chats instead.
    /// </summary>
    public class MonsterHunterSubScreenTextBoxManager
    {
        ShopTextBox shoptextbox;

        public MonsterHunterSubScreenTextBoxManager(bool HasFreeSlots, SpriteFont GameFont, bool RandomChat)
        {
            string Speech = HasFreeSlots ? AllGameText.MonsterHunter_RandomHunt : AllGameText.MonsterHunter_RandomHuntTwo;
            if (RandomChat)
            {
                Speech = Game1.Rnd.Next(0, 2) == 0 ? AllGameText.MonsterHunter_RandomChatOne : AllGameText.MonsterHunter_RandomChatTwo;
            }
            shoptextbox = new ShopTextBox(GameFont, Speech, false);
        }

        public void UpdateMonsterTextBox(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            shoptextbox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);
        }

        public void DrawMonsterTextBox(SpriteFont GameFont, SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, float XOffset)
        {
            shoptextbox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(XOffset, 50), HUDSheet);
        }
    }
}
