using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AutoHint;

namespace PrilaTro
{
    /// <summary>
    /// Choosing a hero: beside an area's levels the chosen hero stands ready (a tap on it goes to
    /// the heroes page), and on the heroes page a row of portraits picks one, with a Customize
    /// button for the one picked. The statics are shared by the screens around it: the flashing
    /// colours every highlight cycles with, the selected pet monster, the level bar and the hint
    /// button.
    /// </summary>
    class CharacterSelect
    {
        /// <summary>
        /// Colours that cycle all the time; highlights anywhere read their fRed (or whole colour)
        /// so they flash together. Kept moving by UpdateFlashingColours.
        /// </summary>
        public static GameObject FastFlashingForSelect = new GameObject();
        public static GameObject FastFlashingLessExtreme = new GameObject();
        public static GameObject MidFlashingForSelect = new GameObject();
        public static GameObject SlowerFlashingForSelect = new GameObject();

        /// <summary>
        /// Scale the chosen hero is drawn at; fitted to the screen's height on menu set-up.
        /// </summary>
        public static float Largescale = 13;

        /// <summary>
        /// Heroes listed after the playable ones, locked until they are released.
        /// </summary>
        public static int NumberOfComingSoonHeroes = 1;

        /// <summary>
        /// The hero's pet monster being customized; -1 for none.
        /// </summary>
        public static int SelectedPetMonsterControllerID = -1;

        /// <summary>
        /// Space kept clear at each side of the backup monster grid.
        /// </summary>
        public static float XBufferForBackUpMonsterSlots = 100;

        /// <summary>
        /// Set by the hint screen to have the hint button look for the next hint again.
        /// </summary>
        public static bool ForceCeckNewZangief;

        /// <summary>
        /// In the tower, whether the grid shows the heroes to climb with (true) or the floors.
        /// </summary>
        public static bool JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes;

        public static CharacterSlectScreenMode characterSelectScreenMode = CharacterSlectScreenMode.LevelSelect;
        public static CharacterLevelBar characterlevelbar = new CharacterLevelBar();
        public static MonsterCustomizationController customizationController = new MonsterCustomizationController();
        public static AutoHintManager autohintmanager;

        static CharacterSelect()
        {
            FastFlashingForSelect.ColourCycle(0.15f, 1f, 1f, 1f, 0f, 0f, 0f);
            FastFlashingLessExtreme.ColourCycle(0.25f, 1f, 1f, 1f, 0.5f, 0.5f, 0.5f);
            MidFlashingForSelect.ColourCycle(0.4f, 1f, 1f, 1f, 0.3f, 0.3f, 0.3f);
            SlowerFlashingForSelect.ColourCycle(0.8f, 1f, 1f, 1f, 0.5f, 0.5f, 0.5f);
        }

        internal static void UpdateFlashingColours(float DeltaTime)
        {
            FastFlashingForSelect.UpdateColours(DeltaTime);
            FastFlashingLessExtreme.UpdateColours(DeltaTime);
            MidFlashingForSelect.UpdateColours(DeltaTime);
            SlowerFlashingForSelect.UpdateColours(DeltaTime);
        }

        /// <summary>
        /// A fresh hint button, listing every character's hints while the town is in view.
        /// </summary>
        public static void SetNewAutoHintManager(Player localplayer, SpriteFont GameFont)
        {
            autohintmanager = new AutoHintManager();
            autohintmanager.SetUpAutoHintManager(localplayer, GameFont, WorldMap.ViewingOverWorldTown);
        }

        CharacterSelectIcon[] HeroIcons;
        FramedButton CustomizeButton;
        TutorialBox LockedHeroMessage;
        int LockedHeroShown = -1;

        /// <summary>
        /// Where the chosen hero stands beside an area's levels.
        /// </summary>
        static readonly Vector2 LevelSelectHeroLocation = new Vector2(230, 330);

        /// <summary>
        /// One portrait per hero, in a row across the top, the chosen one lit.
        /// </summary>
        public void SetUpPlayerIocnArray(Player localplayer, ref int SelectedLocalPlayerID)
        {
            int Count = System.Math.Min(localplayer.heroes.Length, Game1.TotalNumberOfHeroes + NumberOfComingSoonHeroes);
            HeroIcons = new CharacterSelectIcon[Count];
            float Spacing = (Game1.ReferenceScreenRes.X - XBufferForBackUpMonsterSlots * 2) / Count;
            for (int i = 0; i < Count; i++)
            {
                HeroIcons[i] = new CharacterSelectIcon();
                HeroIcons[i].HeroIndex = i;
                HeroIcons[i].TargetLocationAndScale = new Vector2(XBufferForBackUpMonsterSlots + Spacing * (i + 0.5f), 190);
                HeroIcons[i].vLocation = HeroIcons[i].TargetLocationAndScale + new Vector2(0, -300);
                HeroIcons[i].HotSelected = i == SelectedLocalPlayerID;
            }

            CustomizeButton = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.75f, 480), false, 1, 1f, true, 0, true, false, false, false, localplayer);
            CustomizeButton.scale = 4f;
            CustomizeButton.DrawRect.Width = 60;
            CustomizeButton.SetButtonText(false, AllGameText.Menu_HeroesCustomize, "");
            LockedHeroMessage = null;
            LockedHeroShown = -1;
        }

        /// <summary>
        /// True when the hero standing beside the levels is tapped.
        /// </summary>
        internal bool UpdateLevelSelectHero(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, int SelectedLocalPlayerID)
        {
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            hero.UpdateMenuHero(DeltaTime);
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0 && MathStuff.CheckPointCollision(true, LevelSelectHeroLocation, Largescale * 0.5f, hero.DrawRect.Width, hero.DrawRect.Height, MultiTouchTapArray[i]))
                {
                    MultiTouchTapArray[i] = new Vector2(-1000f, -1000f);
                    return true;
                }
            }
            return false;
        }

        internal void DrawLevelSelectHero(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            hero.Draw(pointspritebatch, SpriteSheet, LevelSelectHeroLocation, Largescale * 0.5f, 0f, true);
            TextFunctions.DrawJustifiedText(hero.CharacterName, 3f, LevelSelectHeroLocation + new Vector2(0, 90), Color.White, 1f, GameFont, pointspritebatch, true, true);
        }

        /// <summary>
        /// The heroes page: a tap on an unlocked hero's portrait picks that hero; on a locked one it
        /// shows what unlocks it. Returns true when Customize is pressed.
        /// </summary>
        internal bool UpdateHeroSelect(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, ref int SelectedLocalPlayerID, SpriteFont GameFont)
        {
            for (int i = 0; i < HeroIcons.Length; i++)
            {
                HeroIcons[i].UpdateIcon(DeltaTime);
                if (HeroIcons[i].CheckTapped(MultiTouchTapArray))
                {
                    if (localplayer.heroes[i].IsUnlocked)
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                        SelectedLocalPlayerID = i;
                        for (int j = 0; j < localplayer.heroes.Length; j++)
                        {
                            localplayer.heroes[j].Selected = j == i;
                        }
                        for (int j = 0; j < HeroIcons.Length; j++)
                        {
                            HeroIcons[j].HotSelected = j == i;
                        }
                        LockedHeroMessage = null;
                        characterlevelbar.SetCharacter(localplayer.heroes[i]);
                    }
                    else if (CharactersUnlockedCalculator.HeroObjectiveStrings != null && LockedHeroShown != i)
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Wrong);
                        LockedHeroShown = i;
                        LockedHeroMessage = new TutorialBox();
                        LockedHeroMessage.SetUpTutorial(AllGameText.Menu_HeroesLocked + "~" + CharactersUnlockedCalculator.HeroObjectiveStrings[i], GameFont, ActiveTutorialMode.None, true, new Vector2(350, 330), "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHH", 3f, false);
                    }
                }
            }
            localplayer.heroes[SelectedLocalPlayerID].UpdateMenuHero(DeltaTime);
            characterlevelbar.UpdateCharacterLevelBar(DeltaTime);
            if (LockedHeroMessage != null)
            {
                LockedHeroMessage.UpdateTutorialBox(DeltaTime);
            }
            return CustomizeButton.UpdateButton(MultiTouchTapArray, DeltaTime);
        }

        /// <summary>
        /// Offset moves the page aside while the customization page slides in.
        /// </summary>
        internal void DrawHeroSelect(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer, int SelectedLocalPlayerID, Vector2 Offset)
        {
            if (Offset.X >= Game1.ReferenceScreenRes.X)
            {
                return;
            }
            for (int i = 0; i < HeroIcons.Length; i++)
            {
                HeroIcons[i].DrawIcon(pointspritebatch, SpriteSheet, localplayer.heroes[i], localplayer.heroes[i].IsUnlocked, Offset);
            }
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            TextFunctions.DrawJustifiedText(hero.CharacterName, 5f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 300) + Offset, Color.White, 1f, GameFont, pointspritebatch, true, true);
            characterlevelbar.DrawCharacterLevelBar(pointspritebatch, GameFont, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 340) + Offset);
            if (LockedHeroMessage != null)
            {
                LockedHeroMessage.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet, Offset);
            }
            CustomizeButton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
        }
    }
}
