/*
 * Holds and draws one slot of a paged row of monster icons: a bonded pet of the selected hero, a
 * frozen monster, or an empty slot. A slot is filled by one of two set-up methods, which copy the
 * stats, set the icon colour and then build the portrait from that colour. Update and draw take
 * the slot's index and the current page, and do nothing unless the slot is on that page. Tap tests
 * and drawing share the same slot centre, so a slot is hit where it is drawn. DrawStats prints the
 * stored stats for the selected slot.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One slot in a cryo room row: a bonded monster of the hero, a frozen monster, or an empty
    /// slot. Slots are laid out in pages of MaxEntriesPerPage, SpaceBetweenIcons apart; only the
    /// current page's slots are drawn or tapped. The selected slot's stats are shown beside the
    /// row.
    /// </summary>
    class MonsterIconInfoContainer
    {
        /// <summary>
        /// These are static, so every row shares one paging layout. With 4 per page and 150 apart,
        /// slot 6 is on page 1 (6 / 4) in position 2 (6 % 4), 300 pixels right of the row offset.
        /// </summary>
        public static int MaxEntriesPerPage = 4;
        public static int SpaceBetweenIcons = 150;

        public CharacterSelectIcon monstericon;

        /// <summary>
        /// -1 marks an empty slot: it is drawn with the empty-slot label and DrawStats draws
        /// nothing. SetPortrait indexes monster data with this ID, so it runs only after a set-up
        /// method has stored a valid one.
        /// </summary>
        int MonsterID = -1;
        int HP;
        int XPLevel;
        int XPProgress;
        int DiceUnlocked;
        int Rank;
        GameObject portrait;

        /// <summary>
        /// i becomes the icon's PetMonsterControllerID.
        /// </summary>
        public MonsterIconInfoContainer(int i)
        {
            monstericon = new CharacterSelectIcon();
            monstericon.PetMonsterControllerID = i;
            portrait = new GameObject();
        }

        /// <summary>
        /// The stats come from the arguments, but the colour is read from the selected hero's i-th
        /// pet monster, so i must be a valid index into that hero's PetMonsters.
        /// </summary>
        public void SetUpContainer(Player localplayer, int SelectedLocalplayer, int i, int MonsterID, int HP, int XPLevel, int XPProgressInToThisLevel, int NumberOfDiceUnLocked, int Rank)
        {
            this.MonsterID = MonsterID;
            this.HP = HP;
            this.XPLevel = XPLevel;
            XPProgress = XPProgressInToThisLevel;
            DiceUnlocked = NumberOfDiceUnLocked;
            this.Rank = Rank;

            monstericon.IconType = CharacterSelectIconType.BackUpMonster_Full;
            Hero_PetMonsterController pet = localplayer.heroes[SelectedLocalplayer].PetMonsters[i];
            monstericon.SecondaryColour = pet.petmonster.battledata.SecondaryColour;
            // SetPortrait runs last because it tints the portrait with the SecondaryColour set
            // just above.
            SetPortrait();
        }

        /// <summary>
        /// Fills the slot from a frozen monster's record.
        /// </summary>
        internal void SetUpContainerForFrozenMonster(MonsterHunterMonster frozen)
        {
            MonsterID = frozen.MonsterID;
            HP = frozen.HP;
            XPLevel = frozen.XPLevel;
            XPProgress = frozen.XPProgressInToThisLevel;
            Rank = frozen.Rank;
            DiceUnlocked = 0;
            // Only entries equal to 2 are counted. For {2, 1, 2, 0}, DiceUnlocked ends as 2.
            for (int x = 0; x < frozen.DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt.Length; x++)
                if (frozen.DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt[x] == 2)
                    DiceUnlocked++;
            monstericon.IconType = CharacterSelectIconType.BackUpMonster_Full;
            monstericon.SecondaryColour = frozen.SecondaryColour;
            SetPortrait();
        }

        void SetPortrait()
        {
            portrait.DrawRect = MonsterData.monstersdataobjects[MonsterID].DrawRectangle;
            portrait.DrawOrigin = new Vector2(portrait.DrawRect.Width * 0.5f, portrait.DrawRect.Height);
            portrait.SetAllColours(monstericon.SecondaryColour.X, monstericon.SecondaryColour.Y, monstericon.SecondaryColour.Z);
        }

        /// <summary>
        /// Integer division gives the page of a slot. With 4 per page, slots 0 to 3 are on page 0
        /// and slot 5 is on page 1.
        /// </summary>
        static bool IsOnPage(int Page, int i)
        {
            return i / MaxEntriesPerPage == Page;
        }

        /// <summary>
        /// Only X moves. The slot's place within its page times the spacing is added to the row
        /// offset, so every page reuses the same positions.
        /// </summary>
        static Vector2 GetSlotCentre(Vector2 Offset, int i)
        {
            return Offset + new Vector2((i % MaxEntriesPerPage) * SpaceBetweenIcons, 0);
        }

        /// <summary>
        /// True when a tap lands on this slot, full or empty.
        /// </summary>
        public bool UpdateMonsterIconInfoContainer(int SelectedLocalPlayerID, float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset, int Page, int i)
        {
            // A slot that is off the current page never reports a tap, even if a tap lands where
            // it would be drawn.
            if (!IsOnPage(Page, i))
                return false;
            for (int t = 0; t < MultiTouchTapArray.Length; t++)
            {
                // A negative X marks an unused entry in the tap array. The first real tap that
                // passes the collision check at the slot centre ends the search.
                if (MultiTouchTapArray[t].X >= 0 && MathStuff.CheckPointCollision(true, GetSlotCentre(Offset, i), 1, 120, 120, MultiTouchTapArray[t]))
                    return true;
            }
            return false;
        }

        public void DrawIconForMonsterContainer(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID, Vector2 Offset, int Page, int i)
        {
            if (!IsOnPage(Page, i))
                return;

            Vector2 centre = GetSlotCentre(Offset, i);
            // The background is gold while the icon is HotSelected and dark blue otherwise.
            Color back = monstericon.HotSelected ? new Color(1f, 0.85f, 0.3f) : new Color(0.2f, 0.25f, 0.35f);
            // The white pixel, scaled to 120 and placed at centre minus 60, gives a 120 by 120
            // square centred on the slot.
            portrait.Draw(pointspritebatch, SpriteSheet, centre - new Vector2(60), 120, 0, false, Game1.WhitePixelRect, 0.7f, back);

            if (MonsterID < 0)
            {
                TextFunctions.DrawJustifiedText(AllGameText.DiceName_EmptySlot, 3, centre, Color.White, 0.6f, GameFont, pointspritebatch, true, true);
                return;
            }
            // Scales the longer side of the sprite to 100 pixels. A 50 by 25 sprite gets a fit of
            // 2 and is drawn 100 by 50.
            float fit = 100f / System.Math.Max(portrait.DrawRect.Width, portrait.DrawRect.Height);
            portrait.Draw(pointspritebatch, SpriteSheet, centre + new Vector2(0, 50), fit, 0, true, portrait.DrawRect, 1, portrait.GetColour());
        }

        /// <summary>
        /// The selected monster's name, level, health, built dice and rank, beside the row.
        /// </summary>
        public void DrawStats(SpriteFont GameFont, Vector2 InfoPainOrigin, SpriteBatch pointspritebatch, bool JustifyInfoPainToRIght, float HorizontalOffset)
        {
            if (MonsterID < 0)
                return;

            string[] lines =
            {
                MonsterData.monstersdataobjects[MonsterID].Name,
                "Lvl " + XPLevel + " (" + XPProgress + " XP)",
                "HP " + HP,
                "Dice " + DiceUnlocked + "  Rank " + Rank,
            };
            for (int l = 0; l < lines.Length; l++)
            {
                // The four lines are stacked 30 pixels apart, starting at the origin plus
                // HorizontalOffset.
                Vector2 position = InfoPainOrigin + new Vector2(HorizontalOffset, l * 30);
                if (JustifyInfoPainToRIght)
                    position.X -= GameFont.MeasureString(lines[l]).X * 3;
                TextFunctions.DrawTextWithDropShadow(lines[l], 3, position, Color.White, 1, GameFont, pointspritebatch, Game1.ReferenceScreenRes);
            }
        }
    }
}
