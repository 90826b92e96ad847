using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.Pokemans_revealScreen
{
    /// <summary>
    /// The reveal screen shown after a battle: either the monsters the selected hero's new level
    /// brings, as dark outlines one per tap, or a hero whose unlock goal has been met, who is
    /// unlocked here. A tap once all is shown fades to nextgamestatetogto.
    /// </summary>
    public class RevalScreenController
    {
        public static GameState nextgamestatetogto;

        bool RevealMonsters;
        bool SetUpDone;
        bool Exiting;
        float Timer;

        ResultsScreen_ShowMonstersForNewHeroLevel newmonsters;
        int MonstersToShow;
        int MonstersShown;
        float TimeSinceLastShown;

        NameThatPokemansBackGround background;
        Hero NewHero;

        /// <summary>
        /// An outline takes two seconds to slide off and two to slide in and settle, and only a tap
        /// after that moves it on; taps are counted as moving it on no sooner than this.
        /// </summary>
        const float TimePerMonster = 4.5f;

        public void SetUpPokemansRevealScreen(bool _RevealMonsters)
        {
            RevealMonsters = _RevealMonsters;
            SetUpDone = false;
            Exiting = false;
            Timer = 0f;
            MonstersShown = 0;
            TimeSinceLastShown = 0f;
        }

        public void UpdatePokemansScreen(Vector2[] MultiTouchTapArray, float DeltaTime, Game1 Game1Instance)
        {
            Player localplayer = Game1Instance.localplayer;
            if (!SetUpDone)
            {
                SetUpDone = true;
                if (RevealMonsters)
                {
                    Hero hero = localplayer.heroes[Game1Instance.SelectedLocalPlayerID];
                    MonstersToShow = ResultsScreen_ShowMonstersForNewHeroLevel.PlayerLeveledUp ? MonsterData.GetMonstersForNewXPLevelReached(hero.battledata.CurrentXPLevel).Count : 0;
                    if (MonstersToShow > 0)
                    {
                        newmonsters = new ResultsScreen_ShowMonstersForNewHeroLevel(hero);
                    }
                }
                else
                {
                    background = new NameThatPokemansBackGround();
                    background.SetUpNewPokemansBackGround(true);
                    int HeroIndex = NewHeroRevealed.GetHeroReadyToUnlock(localplayer);
                    if (HeroIndex > -1)
                    {
                        bool WasJustUnlocked;
                        float PercentComplete;
                        bool ReadyToUnlock;
                        CharactersUnlockedCalculator.GetStringAndCheckThisHeroForUnlock(HeroIndex, localplayer, out WasJustUnlocked, out PercentComplete, true, out ReadyToUnlock);
                        NewHero = localplayer.heroes[HeroIndex];
                        SaveLoad.SaveScores(localplayer, 0);
                        Game1.PlaySpecificSoundEffect(SoundEffectType.LevelUp);
                    }
                }
            }

            Timer += DeltaTime;
            TimeSinceLastShown += DeltaTime;
            bool Tapped = MultiTouchTapArray[0].X >= 0;
            bool AllShown;
            if (newmonsters != null)
            {
                newmonsters.UpdateScreen(DeltaTime, MultiTouchTapArray);
                if (Tapped && TimeSinceLastShown > TimePerMonster && MonstersShown < MonstersToShow)
                {
                    MonstersShown++;
                    TimeSinceLastShown = 0f;
                    Tapped = false;
                }
                AllShown = MonstersShown >= MonstersToShow;
            }
            else
            {
                if (background != null)
                {
                    background.UpdatePokemansBaxckground(DeltaTime);
                }
                AllShown = Timer > 1f || NewHero == null;
            }

            // With nothing to reveal the screen leaves at once; otherwise on a tap.
            if (!Exiting && AllShown && (Tapped || (newmonsters == null && NewHero == null)))
            {
                Exiting = true;
                Game1.nextgamestate = nextgamestatetogto;
                Game1Instance.screenfade.BeginFade(true);
            }
        }

        public void DrawPokemansRevealScreen(SpriteBatch pointspritebatch, SpriteBatch spritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            if (newmonsters != null)
            {
                newmonsters.DrawNewMonsterRevealSCreen(pointspritebatch, SpriteSheet, spritebatch);
                TextFunctions.DrawJustifiedText(AllGameText.NewMonsterText_NewMonster, 6f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 80f), Color.White, 1f, GameFont, pointspritebatch, true);
            }
            else if (background != null)
            {
                background.DrawPokemansBackGround(pointspritebatch, SpriteSheet, spritebatch);
                if (NewHero != null)
                {
                    // The hero is fitted into a 400 unit box in the middle of the screen.
                    float Scale = Math.Min(400f / NewHero.DrawRect.Width, 400f / NewHero.DrawRect.Height);
                    NewHero.Draw(pointspritebatch, SpriteSheet, Game1.ReferenceScreenRes * 0.5f, Scale, 0, false, NewHero.DrawRect, 1f, Color.White, new Vector2(NewHero.DrawRect.Width * 0.5f, NewHero.DrawRect.Height * 0.5f));
                    TextFunctions.DrawJustifiedText(AllGameText.NewMonsterText_NewHero, 6f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 80f), Color.White, 1f, GameFont, pointspritebatch, true);
                    TextFunctions.DrawJustifiedText(NewHero.CharacterName ?? "", 5f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, Game1.ReferenceScreenRes.Y - 100f), Color.Goldenrod, 1f, GameFont, pointspritebatch, true);
                }
            }
        }
    }
}
