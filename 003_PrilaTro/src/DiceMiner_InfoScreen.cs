/*
 * Chooses the miner's speech line for the smash screen and shows it in a ShopInfo speech box,
 * which this class then updates and draws. The line depends on the player's stock and on a static
 * count of setups. With no uncut dice it is one of five shortage lines. The first setup with dice
 * gives one of two introductions. Later setups give one of four normal lines, with a 1-in-50
 * chance of a rare line instead. SetUpDiceMinerSmashScreen must run before the update and draw
 * methods, which use the box it creates.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class DiceMiner_InfoScreen
    {
        ShopInfo shopinfo;
        /// <summary>
        /// Static, so it persists across instances and visits; it also increments on the no-dice
        /// path, so a first visit without dice uses up the introduction.
        /// </summary>
        static int MessageCounter;
        private getMoreUncutDiceButton getMoreDiceButton;


        public void SetUpDiceMinerSmashScreen(SpriteFont GameFont, Player localplayer)
        {
            shopinfo = new ShopInfo();
            string mes = "Null";

            if (Player.UncutDiceCount == 0)
            {
                // Next(0, 5) returns 0 to 4, and 4 falls to the default case, so the five lines
                // are equally likely.
                int rd = Game1.Rnd.Next(0, 5);
                switch(rd)
                {
                    case 0:
                        mes = AllGameText.NoDiceShards1;
                        break;
                    case 1:
                        mes = AllGameText.NoDiceShards2;
                        break;
                    case 2:
                        mes = AllGameText.NoDiceShards3;
                        break;
                    case 3:
                        mes = AllGameText.NoDiceShards4;
                        break;
                    default:
                        mes = AllGameText.NoDIceShards5;
                        break;
                }
               
            }
            else
            if (MessageCounter == 0)
            {
                int stest = Game1.Rnd.Next(0, 2);
                if (stest == 0)
                {
                    mes = AllGameText.DiceNerd_SmashDiceIndtroductionOne;
                }
                else
                {
                    mes = AllGameText.DiceNerd_SmashDiceIndtroductionTwo;
                }
            }
            else
            {

                int rd = Game1.Rnd.Next(0, 4);
                switch (rd)
                {
                    case 0:
                        mes = AllGameText.DiceNerd_SmashDiceNormalSpeechOne;
                        break;
                    case 1:
                        mes = AllGameText.DiceNerd_SmashDiceNormalSpeechTwo;
                        break;
                    case 2:
                        mes = AllGameText.DiceNerd_SmashDiceNormalSpeechThree;
                        break;
                    default:
                        mes = AllGameText.DiceNerd_SmashDiceNormalSpeechFour;
                        break;
                }

                // Rolled after the normal line is chosen; only a roll of 0 out of 0 to 49 replaces
                // it.
                rd = Game1.Rnd.Next(0, 50);
                switch (rd)
                {
                    case 0:
                        mes = AllGameText.DiceNerd_SmashDiceRareSpeechOne;
                        break;
                }
            }

            MessageCounter++;
            // Must come before SetUpShopIndfo, which reads the miner flag when it lays out the
            // box.
            shopinfo.SetForMiner();
            shopinfo.SetUpShopIndfo(GameFont, mes);
        }

       


        public void UpdateMinerInfo(float DeltaTime, Vector2[]MultiTouchTapArray)
        {
            // A positive X in the first tap slot counts as a tap. A tap adds an extra update with
            // a time step of 100, far larger than a normal frame, before the regular update runs.
            if (MultiTouchTapArray[0].X > 0)
            {
                shopinfo.UpdateInfo(100);
            }

           
            shopinfo.UpdateInfo(DeltaTime);

        }

        public void DrawMinerInfo(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset)
        {
            shopinfo.DrawInfo(GameFont, pointspritebatch,HUDSheet, Offset);
        }

    }
}
