/*
 * Prepares shared Risky Tower state for a new climb and shows the intro screen. The constructor
 * resets the static tower data and the item, treasure room and story room state. The first Update
 * clears every hero's climbed flag. After a second, a single tap sets the next state to GameSetUp
 * and starts the screen fade.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.RiskyTower
{
    /// <summary>
    /// The start of a new climb of the tower (a resumed climb skips it): every boss may appear
    /// again, the climb's record and items start empty and every hero is yet to climb; the hero
    /// stands at the foot of the tower until a tap sends them in.
    /// </summary>
    public class RiskyTowerIntroManager
    {
        bool HeroesReset;
        bool Exiting;
        float ScreenTimer;
        GameObject TextAlpha;

        public RiskyTowerIntroManager(Hero hero)
        {
            // The monster table is built only the first time and then reset on every new climb.
            if (RiskyTower_MonsterData.RiskyTowerMonsterData == null)
            {
                RiskyTower_MonsterData.SetUpRiskyTowerMonsterData();
            }
            RiskyTower_MonsterData.ResetRiskyTowerMonsterArray();
            RiskyTowerItems.BlockActive = false;
            RiskyTowerItems.MonsterMissATurnActive = false;
            RiskyTowerTreasureRoom.RiskyTreasureRoomActive = false;
            RiskyTowerTreasureRoom.TreasureRoosVisitied = 0;
            StoryCheck.RiskySToryRoomsActivated = 0;

            TextAlpha = new GameObject();
            TextAlpha.SetAlpha(false, 1f, 0f, 1f);
        }

        public void UpdateRiskyTowerIntroManager(float DeltaTime, Hero hero, Vector2[] MultiTouchTapArray, Game1 Game1Instance)
        {
            // Done on the first update rather than in the constructor because only Update receives
            // the Game1 instance holding the player's heroes.
            if (!HeroesReset)
            {
                HeroesReset = true;
                foreach (Hero eachhero in Game1Instance.localplayer.heroes)
                {
                    eachhero.HasBattledInRiskyTowerThisGame = false;
                }
            }
            ScreenTimer += DeltaTime;
            TextAlpha.UpdateColours(DeltaTime);
            // Taps in the first second are ignored, and Exiting keeps later taps from restarting
            // the fade or replaying the sound.
            if (!Exiting && ScreenTimer > 1f && MultiTouchTapArray[0].X >= 0)
            {
                Exiting = true;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                Game1.nextgamestate = GameState.GameSetUp;
                Game1Instance.screenfade.BeginFade(true);
            }
        }

        public void DrawRiskyTowerIntroManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Hero hero)
        {
            Vector2 Centre = Game1.ReferenceScreenRes * 0.5f;
            TextFunctions.DrawJustifiedText(AllGameText.AreaName_ChallengeTower, 9f, new Vector2(Centre.X, 120f), Color.Goldenrod, TextAlpha.fAlpha, GameFont, pointspritebatch, true);
            // The origin at the bottom centre of the hero's frame stands the hero's feet on the
            // point 150 below screen centre, at three times pixel scale.
            hero.Draw(pointspritebatch, SpriteSheet, new Vector2(Centre.X, Centre.Y + 150f), Game1.PixelScale * 3f, 0, false, hero.DrawRect, TextAlpha.fAlpha, Color.White, new Vector2(hero.DrawRect.Width * 0.5f, hero.DrawRect.Height));
            // The prompt's alpha is multiplied by a shared flashing value, so it pulses on top of
            // the text's own alpha.
            TextFunctions.DrawJustifiedText(AllGameText.RiskyTowerStore_Begin, 5f, new Vector2(Centre.X, Game1.ReferenceScreenRes.Y - 100f), Color.White, TextAlpha.fAlpha * CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true);
        }
    }
}
