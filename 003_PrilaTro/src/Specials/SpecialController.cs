using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Specials.WhiteWind;

namespace PrilaTro.Specials
{
    /// <summary>
    /// The specials of the Risky Tower that act on their own at the start of a floor. The White
    /// Wind (bought for the climb, WhiteWindHitPoints above 0) restores the hero's health at the
    /// start of each floor: OnDungeonSetUp arms it for the floor, the first player turn hands over
    /// to it, and once the wind has blown round the hero the turn goes on.
    /// </summary>
    public class SpecialController
    {
        /// <summary>
        /// The health the White Wind gives at the start of each floor; 0 when none was bought.
        /// </summary>
        internal static int WhiteWindHitPoints;
        static bool WhiteWindDueThisFloor;

        List<WhiteWindItem> whitewind;
        float Timer;

        static float WhiteWindTime = 2f;
        static int NumberOfWinds = 6;

        public SpecialController(Game1 Game1Instance)
        {
            WhiteWindDueThisFloor = false;
            Hero hero = Game1Instance.localplayer.heroes[Game1Instance.SelectedLocalPlayerID];
            hero.IncreaseHealth(WhiteWindHitPoints);
            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);

            whitewind = new List<WhiteWindItem>();
            for (int i = 0; i < NumberOfWinds; i++)
            {
                whitewind.Add(new WhiteWindItem(hero.vLocation, hero.DrawRect.Width * Game1.PixelScale));
            }
            Timer = 0;
        }

        public static void OnDungeonSetUp()
        {
            WhiteWindDueThisFloor = Game1.RiskyTowerActive && WhiteWindHitPoints > 0;
        }

        /// <summary>
        /// True when a special is due at this point of the round.
        /// </summary>
        public static bool CheckSpecialsController(GameRoundState gameroundstate = default)
        {
            return WhiteWindDueThisFloor && gameroundstate == GameRoundState.PlayerTurnSetUp;
        }

        public void UpdateSpecialsController(float DeltaTime, Vector2[] MultiTouchTapArray, Game1 Game1Instance)
        {
            foreach (WhiteWindItem wind in whitewind)
            {
                wind.UpdateWhiteWindItem(DeltaTime);
            }
            Timer += DeltaTime;
            if (Timer > WhiteWindTime)
            {
                Game1.gameroundstate = GameRoundState.PlayerTurnSetUp;
            }
        }

        public void DrawSpecialsController(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            foreach (WhiteWindItem wind in whitewind)
            {
                wind.DrawWhiteWind(pointspritebatch, SpriteSheet);
            }
        }
    }
}
