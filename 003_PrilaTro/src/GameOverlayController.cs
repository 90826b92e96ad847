using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The overlay over the battle: the capture dice game. A monster knocked out for capture has a
    /// capture value (its capture dice times GameBalanceStats.DefenceDice_ValuePerCaptureDice);
    /// each tap rolls the hero's living capture dice and every roll is taken off the value. Only a
    /// six keeps its die alive for the next roll (CaptureDice.CheckDeath). The capture succeeds as
    /// soon as the value reaches 0, and fails when every die has died first.
    /// </summary>
    public class GameOverlayController
    {
        public static GameLoopOverLayMode gameloopOverLayMode;

        CaptureDice[] capturedice;
        CaptureDiceHealthBars capturehealthbars;
        SmartObject MonsterBeingCaptured;

        bool RollResolved;
        float ResultTimer;

        /// <summary>
        /// Seconds the outcome shows before the game goes on.
        /// </summary>
        const float ResultShowTime = 1f;

        /// <summary>
        /// Returns true on the frame a capture succeeds. A failed capture marks the monster as
        /// having got away (HasBeenCaught with CaptureDiceManager.PlayerLostCaptureGameGame) and
        /// moves the round to MonsterCapturedSetUp itself.
        /// </summary>
        public bool UpdateGameOverlay(Vector2[] MultiTouchTapArray, Game1 Game1Instance, float DeltaTime, SmartObject[] monsters, Hero hero, Player localplayer, ref ContentManager MusicMngr)
        {
            bool Subdued = false;

            if (gameloopOverLayMode == GameLoopOverLayMode.CaptureMonsterGameSetUp)
            {
                SetUpCaptureGame(monsters, hero, ref MusicMngr);
                gameloopOverLayMode = GameLoopOverLayMode.CaptureMonsterGame;
            }

            if (gameloopOverLayMode == GameLoopOverLayMode.CaptureMonsterGame)
            {
                for (int i = 0; i < capturedice.Length; i++)
                {
                    capturedice[i].UpdateCaptureDice(DeltaTime);
                }
                capturehealthbars.UpdateHealthBar(DeltaTime);

                if (RollResolved)
                {
                    ResultTimer += DeltaTime;
                    if (ResultTimer > ResultShowTime)
                    {
                        Subdued = EndCaptureGame();
                    }
                }
                else if (StorySceneManager.BlockCaptureDiceRollButton == false)
                {
                    for (int i = 0; i < MultiTouchTapArray.Length; i++)
                    {
                        if (MultiTouchTapArray[i].X >= 0 && RollResolved == false)
                        {
                            RollCaptureDice();
                        }
                    }
                }
            }

            return Subdued;
        }

        void SetUpCaptureGame(SmartObject[] monsters, Hero hero, ref ContentManager MusicMngr)
        {
            // The monster knocked out and not yet taken; the capture demo of the story room has none
            // and plays against the default two capture dice.
            MonsterBeingCaptured = null;
            int MonsterCaptureDice = 2;
            if (monsters != null)
            {
                for (int i = 0; i < monsters.Length; i++)
                {
                    if (monsters[i].battledata.Health <= 0 && monsters[i].Dead == false && monsters[i].HasBeenCaught == false)
                    {
                        MonsterBeingCaptured = monsters[i];
                        MonsterCaptureDice = monsters[i].battledata.CaptureDice;
                    }
                }
            }
            int CaptureValue = MonsterCaptureDice * GameBalanceStats.DefenceDice_ValuePerCaptureDice;

            capturedice = new CaptureDice[hero.battledata.CaptureDice];
            for (int i = 0; i < capturedice.Length; i++)
            {
                capturedice[i] = new CaptureDice();
                capturedice[i].SetUpCaptureDice();
                capturedice[i].dice.vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.5f + (i - (capturedice.Length - 1) * 0.5f) * 90, Game1.ReferenceScreenRes.Y * 0.6f);
                capturedice[i].dice.scale = Game1.PixelScale * 2;
            }
            capturehealthbars = new CaptureDiceHealthBars(CaptureValue);
            CaptureDiceHealthBars.numberlerp.SetBasicNumberAndTarget(CaptureValue, 0.5f);

            RollResolved = false;
            ResultTimer = 0;
            CaptureDiceManager.PlayerLostCaptureGameGame = false;

            Game1.PlaySpecificSoundEffect(SoundEffectType.InGame_CaptureDiceSlideOn);
            MusicManager.PlayingCaptureGameMusic = true;
            MusicManager.playsong(SongTitle.CaptureDice, ref MusicMngr, false);
        }

        /// <summary>
        /// Rolls every living die once and takes the rolls off the capture value.
        /// </summary>
        void RollCaptureDice()
        {
            Game1.PlaySpecificSoundEffect(SoundEffectType.InGame_CaptureDiceStop);
            bool AnyDiceAlive = false;
            for (int i = 0; i < capturedice.Length; i++)
            {
                capturedice[i].SetNewDiceForReRoll();
                capturedice[i].CheckDeath(capturehealthbars);
                if (capturedice[i].DiceIsAlive)
                {
                    AnyDiceAlive = true;
                }
            }

            if (CaptureDiceHealthBars.numberlerp.CurrentTargetValue_DoNotDraw <= 0)
            {
                RollResolved = true;
                CaptureDiceManager.PlayerLostCaptureGameGame = false;
            }
            else if (AnyDiceAlive == false)
            {
                RollResolved = true;
                CaptureDiceManager.PlayerLostCaptureGameGame = true;
            }
        }

        /// <summary>
        /// True when the capture succeeded.
        /// </summary>
        bool EndCaptureGame()
        {
            gameloopOverLayMode = GameLoopOverLayMode.NoOverlay;
            CaptureDiceHealthBars.ForceLerpOffScreen = true;
            Game1.PlaySpecificSoundEffect(SoundEffectType.InGame_CaptureDiceSlideOff);
            for (int i = 0; i < capturedice.Length; i++)
            {
                capturedice[i].SetGameOver();
            }

            if (CaptureDiceManager.PlayerLostCaptureGameGame)
            {
                if (MonsterBeingCaptured != null)
                {
                    MonsterBeingCaptured.HasBeenCaught = true;
                    Game1.gameroundstate = GameRoundState.MonsterCapturedSetUp;
                }
                return false;
            }

            Game1.PlaySpecificSoundEffect(SoundEffectType.InGameMonsterCaptured);
            if (MonsterBeingCaptured != null)
            {
                MonsterBeingCaptured.HasBeenCaught = true;
            }
            return true;
        }

        /// <summary>
        /// The capture dice, the living ones raised, under the capture value left to roll off.
        /// </summary>
        public void DrawGameOverlay(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Game1 Game1Instance)
        {
            if (capturedice == null)
            {
                return;
            }
            for (int i = 0; i < capturedice.Length; i++)
            {
                capturedice[i].DrawCaptireDice(pointspritebatchtoplayer, SpriteSheet, Vector2.Zero, new Vector2(0, -20), GameFont, Game1Instance);
            }
            capturehealthbars.DrawHealthBar(pointspritebatchtoplayer, SpriteSheet, GameFont, MonsterBeingCaptured);
        }
    }
}
