/*
 * Checks before the train shop whether the selected hero's party has room to grow, and offers to
 * go and fix it. FindTip checks in priority order: a spare built die and an empty slot on the
 * hero; then the same on any party monster in an unlocked slot; then an empty unlocked party slot
 * with an unassigned captured monster. The static check decides whether the screen appears at all.
 * The constructor runs FindTip again to pick the message and the customization mode. On Yes, the
 * update queues the menu set-up and a fade. On No, it returns true and sets TipJustShown so the
 * next check is skipped once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.TipScreen
{
    /// <summary>
    /// Before the train shop, a tip when the chosen hero's party could be stronger: an empty dice
    /// slot with a built die to spare (the hero's or a party monster's), or an empty monster slot
    /// with a captured monster to put in it. Yes goes to the customization to fix it; No carries
    /// on to the shop.
    /// </summary>
    class TipScreenController
    {
        /// <summary>
        /// Set when a tip has been answered, so the shop set-up that follows does not show it again.
        /// </summary>
        static bool TipJustShown;

        const float mLerpSpeed = 1.7f;
        TutorialBox Message;
        UIButton mYes;
        UIButton mNo;
        CustomizationMode FixItIn;
        bool Answered;

        /// <summary>
        /// The declaration order here is not the priority; FindTip's order is.
        /// </summary>
        enum Tip { None, DiceForHero, DiceForMonster, Monsters }

        static Tip FindTip(Player localplayer, int SelectedLocalPlayerID)
        {
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            bool SpareDie = HasSpareBuiltDie(hero.battledata);
            // Dice for the hero take priority over everything else.
            if (SpareDie && HasEmptyDiceSlot(hero.battledata))
            {
                return Tip.DiceForHero;
            }
            bool EmptyPartySlot = false;
            // Bounded by both MonsterSlotsUnlocked and the array length, so locked slots are never
            // checked. With 2 of 4 slots unlocked, only j 0 and 1 are.
            for (int j = 0; j < hero.MonsterSlotsUnlocked && j < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; j++)
            {
                int pet = hero.PetMonstersAssignToParty_IndexFromPetMonsters[j];
                if (pet < 0)
                {
                    // The empty slot is only noted and the loop goes on, so a dice tip for a later
                    // party monster still wins over the monster tip.
                    EmptyPartySlot = true;
                }
                else if (HasEmptyDiceSlot(hero.PetMonsters[pet].petmonster.battledata) && HasSpareBuiltDie(hero.PetMonsters[pet].petmonster.battledata))
                {
                    return Tip.DiceForMonster;
                }
            }
            if (EmptyPartySlot)
            {
                for (int i = 0; i < hero.PetMonsters.Length; i++)
                {
                    // A captured monster (MonsterID ≥ 0) counts as spare only if no entry of the
                    // whole assignment array points at it.
                    if (hero.PetMonsters[i].MonsterID >= 0 && System.Array.IndexOf(hero.PetMonstersAssignToParty_IndexFromPetMonsters, i) < 0)
                    {
                        return Tip.Monsters;
                    }
                }
            }
            return Tip.None;
        }

        static bool HasEmptyDiceSlot(BattleData battledata)
        {
            // A null dice list counts as having no empty slot.
            return battledata.ActiveDiceList != null && System.Array.IndexOf(battledata.ActiveDiceList, DiceType.EmptySlot) >= 0;
        }

        static bool HasSpareBuiltDie(BattleData battledata)
        {
            if (battledata.sDiceStatus == null)
            {
                return false;
            }
            foreach (DiceStatusObject die in battledata.sDiceStatus)
            {
                // A built die with a negative SlotAssignedTo is in no slot, so it could be added.
                if (die.dicestatus == DiceStatus.Unlocked_And_Built && die.SlotAssignedTo < 0)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool CheckWhetherOrNotWeShouldACtivateTipScreen(Player localplayer, int SelectedLocalPlayerID)
        {
            // Skipped during any tutorial or right after a No. The flag is cleared either way, so
            // it suppresses only one check.
            if (TipJustShown || Game1.tutorialmode != ActiveTutorialMode.None)
            {
                TipJustShown = false;
                return false;
            }
            return FindTip(localplayer, SelectedLocalPlayerID) != Tip.None;
        }

        public TipScreenController(Player localplayer, SpriteFont GameFont, Game1 Game1Instance)
        {
            Tip tip = FindTip(localplayer, Game1Instance.SelectedLocalPlayerID);
            // Tip.None falls through to the monster text and slot mode; construction is expected
            // to follow a positive check.
            string Text = tip == Tip.DiceForHero ? AllGameText.Tip_DiceCanBeAdded : tip == Tip.DiceForMonster ? AllGameText.Tip_DiceCanBeAddedToMonster : AllGameText.Tip_MonstersCanBeAdded;
            FixItIn = tip == Tip.DiceForHero ? CustomizationMode.ForceToHeroDiceSelect : tip == Tip.DiceForMonster ? CustomizationMode.ForceToMonsterDiceSelect : CustomizationMode.ForceToMonsterSlot;

            Message = new TutorialBox();
            Message.SetUpTutorial(Text, GameFont, ActiveTutorialMode.None, true, new Vector2(350, 200), "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHH", 3f, false);
            mYes = new UIButton(new Vector2(250, 500), new Vector2(150, 4));
            mYes.SetupLerper(UIObject.LERP_TYPE.LEFT, mLerpSpeed);
            mYes.SetTitle(AllGameText.Paused_Yes);
            mNo = new UIButton(new Vector2(650, 500), new Vector2(150, 4));
            mNo.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
            mNo.SetTitle(AllGameText.Paused_No);
        }

        /// <summary>
        /// True when the player carries on to the shop (No). Yes fades to the menu's
        /// customization instead.
        /// </summary>
        public bool UpdateTipScreenController(float DeltaTime, Vector2[] MultiTouchTapArray, ScrollingBackground scrollingbackgroundformenu, Game1 Game1Instance)
        {
            scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);
            mYes.UpdateLerper(DeltaTime);
            mNo.UpdateLerper(DeltaTime);
            Message.UpdateTutorialBox(DeltaTime);
            // After an answer, the background, buttons and box keep animating but no further taps
            // are taken.
            if (Answered)
            {
                return false;
            }

            if (mYes.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                Answered = true;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                // The customization opens in the mode matching the tip once the fade reaches the
                // menu set-up.
                Game1.forcemenustatetoThis = FixItIn;
                Game1.nextgamestate = GameState.MenuSetUp;
                Game1Instance.screenfade.BeginFade(true);
                return false;
            }
            if (mNo.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                Answered = true;
                // Stops the shop set-up that follows from showing the same tip again.
                TipJustShown = true;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                return true;
            }
            return false;
        }

        public void DrawTipScreenController(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer)
        {
            Message.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet);
            mYes.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont);
            mNo.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont);
        }
    }
}
