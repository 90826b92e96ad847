/*
 * Holds the paged row of a hero's back-up monster slots for the cryo screen, along with its page
 * control and a falling-particle effect. Monsters_andEmptySlots creates one icon container per
 * unlocked or purchased slot, fills the ones holding a valid pet, and keeps a single selection
 * among them. Its PagaManager slides the icons away when the page arrow is pressed and hands over
 * the new page number only once the slide completes. PageButton wraps an arrow-style BackOKButton.
 * ParticleEffect spawns pooled particles at a quickening rate and can fade them out.
 */
using System;

namespace PrilaTro.ShopInterirors.CryoBuilding
{
    class Monsters_andEmptySlots
    {
        public MonsterIconInfoContainer[] monstericoncontainer;
        public int Page;

        PagaManager pagemanager;
        public Monsters_andEmptySlots(Player localplayer, int SelectedLocalplayer, Microsoft.Xna.Framework.Vector2 Origin)
        {
            Page = 0;
            // The slot count is unlocked plus premium slots; for example, 3 unlocked and 2
            // purchased give 5 containers, all starting as empty icons.
            int MonsterAmounttoAdd = localplayer.heroes[SelectedLocalplayer].NumberOfBackUpMonsterSlotsUnlocked + localplayer.heroes[SelectedLocalplayer].PremiumMonsterSlotsPurchased;
            monstericoncontainer = new MonsterIconInfoContainer[MonsterAmounttoAdd];
            for (int i = 0; i < monstericoncontainer.Length; i++)
            {
                monstericoncontainer[i] = new MonsterIconInfoContainer(i);
                monstericoncontainer[i].monstericon.IconType = CharacterSelectIconType.BackUpMonster_Empty;
            }

            int MonsterCount = 0;
            // A pet with a valid monster fills the container at its own slot index i, not at
            // MonsterCount. MonsterCount only caps how many containers are filled.
            for (int i = 0; i < localplayer.heroes[SelectedLocalplayer].PetMonsters.Length; i++)
            {
                if (localplayer.heroes[SelectedLocalplayer].PetMonsters[i].petmonster != null &&
                    localplayer.heroes[SelectedLocalplayer].PetMonsters[i].MonsterID > -1 &&
                    MonsterCount < monstericoncontainer.Length)
                {
                    // Only dice that are Unlocked_And_Built count toward the icon's figure.
                    int NumberOfDiceUnLocked = 0;
                    for (int x = 0; x < localplayer.heroes[SelectedLocalplayer].PetMonsters[i].petmonster.battledata.sDiceStatus.Length; x++)
                        if (localplayer.heroes[SelectedLocalplayer].PetMonsters[i].petmonster.battledata.sDiceStatus[x].dicestatus == DiceStatus.Unlocked_And_Built)
                            NumberOfDiceUnLocked++;

                    monstericoncontainer[i].SetUpContainer(localplayer, SelectedLocalplayer, i, localplayer.heroes[SelectedLocalplayer].PetMonsters[i].MonsterID, localplayer.heroes[SelectedLocalplayer].PetMonsters[i].petmonster.battledata.MaxHealth, localplayer.heroes[SelectedLocalplayer].PetMonsters[i].petmonster.battledata.CurrentXPLevel, localplayer.heroes[SelectedLocalplayer].PetMonsters[i].petmonster.battledata.CurrentXPProgressInToThisLevel, NumberOfDiceUnLocked, localplayer.heroes[SelectedLocalplayer].PetMonsters[i].petmonster.Rank_WorstZero_S5);
                    MonsterCount++;
                }
            }

            // Pages are sized from all slots, filled or empty. Passing true keeps the manager's
            // ScrollVal positive.
            pagemanager = new PagaManager(Origin, localplayer, MonsterAmounttoAdd,true);
        }

        /// <summary>
        /// Returns true when any icon was tapped this frame. SelectedIndex and SecondaryColour
        /// describe a new selection; they stay -1 and zero when nothing was selected or the tapped
        /// icon was deselected.
        /// </summary>
        public bool UpdateMonsterAndEmptySlots(int SelectedLocalPlayerID, Microsoft.Xna.Framework.Vector2[] MultiTouchTapArray, float DeltaTime, Microsoft.Xna.Framework.Vector2 Offset, out int SelectedIndex, out Microsoft.Xna.Framework.Vector3 SecondaryColour)
        {
            bool HasClicked = false;
            SecondaryColour = Microsoft.Xna.Framework.Vector3.Zero;
            SelectedIndex = -1;

            for (int i = 0; i < monstericoncontainer.Length; i++)
            {
                bool HasClickedAtLeastOnce = monstericoncontainer[i].UpdateMonsterIconInfoContainer(SelectedLocalPlayerID, DeltaTime, MultiTouchTapArray, Offset,Page,i);

                        if (HasClickedAtLeastOnce)
                    {
                    // Tapping an unselected icon clears every other icon and selects it, so at
                    // most one icon is selected. Tapping the selected icon deselects it.
                    if (!monstericoncontainer[i].monstericon.HotSelected)
                    {
                        HasClicked = true;

                        for (int x = 0; x < monstericoncontainer.Length; x++)
                            monstericoncontainer[x].monstericon.HotSelected = false;
                        monstericoncontainer[i].monstericon.HotSelected = true;

                        SecondaryColour = monstericoncontainer[i].monstericon.SecondaryColour;
                        SelectedIndex = i;
                    }
                    else
                    {
                        monstericoncontainer[i].monstericon.HotSelected = false;
                        SelectedIndex = -1;
                        HasClicked = true;
                    }


                    }
            }

            // Page is copied only when the manager reports its slide has finished. The icons
            // therefore change page at the end of the slide-out, not when the arrow is pressed.
            bool PageChange = pagemanager.UpdatePageManager(DeltaTime, MultiTouchTapArray);

            if(PageChange)
            {
                Page = pagemanager.Page;
            }

            return HasClicked;
        }


        public void DrawMonsters_andEmptySlots(Microsoft.Xna.Framework.Graphics.SpriteBatch pointspritebatch, Microsoft.Xna.Framework.Graphics.Texture2D SpriteSheet, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID, Microsoft.Xna.Framework.Vector2 Offset, Microsoft.Xna.Framework.Vector2 InfoPainOrigin, bool JustifyInfoPainToRIght, float HorizontallerperForInfo,float HorizontalParentSCroll)
        {
            for (int i = 0; i < monstericoncontainer.Length; i++)
            { 
                // Icons move with the page lerp's Value. Stats are drawn only for the selected
                // icon and are shifted by the same lerp.
                monstericoncontainer[i].DrawIconForMonsterContainer(pointspritebatch, SpriteSheet, GameFont,localplayer,SelectedLocalPlayerID, Offset + new Microsoft.Xna.Framework.Vector2(pagemanager.buttonsScrollLerper.Value,0), Page, i);
                if (monstericoncontainer[i].monstericon.HotSelected)
                    monstericoncontainer[i].DrawStats(GameFont, InfoPainOrigin, pointspritebatch, JustifyInfoPainToRIght,HorizontallerperForInfo+pagemanager.buttonsScrollLerper.Value);
            }
            pagemanager.drawPageManager(pointspritebatch, SpriteSheet, GameFont, HorizontalParentSCroll);
        }

    }

    class PagaManager
    {
        public LerpHandler_Float buttonsScrollLerper;
        PageButton pagebutton;
        Microsoft.Xna.Framework.Vector2 PageButtonPosition;
        public int Page;
        bool Cycling;
        int MaxPages;
        float ScrollVal;
        public PagaManager(Microsoft.Xna.Framework.Vector2 Origin, Player localplayer, int NumberOfEntries, bool ScrollToLeft)
        {
            // ScrollVal is the slide distance, 1024f, and is negated when ScrollToLeft is false.
            ScrollVal = 1024f;
            if (!ScrollToLeft)
                ScrollVal = -1024f;
           
            Page = 0;
            // MaxPages is the last page index. At 4 entries per page, 9 entries give floor(8 / 4)
            // = 2 (pages 0 to 2), 4 entries give 0, and 0 entries give floor(-0.25) = -1. At 0 or
            // below the arrow is neither updated nor drawn.
            MaxPages = (int)Math.Floor((float)(NumberOfEntries - 1) / (float)MonsterIconInfoContainer.MaxEntriesPerPage);

            buttonsScrollLerper = new LerpHandler_Float();
            buttonsScrollLerper.SetLerp(true, 0,ScrollVal, 3);


            pagebutton = new PageButton(localplayer);
            // The arrow sits right after a full page of icons, offset from Origin along x by
            // SpaceBetweenIcons times MaxEntriesPerPage.
            PageButtonPosition = Origin + new Microsoft.Xna.Framework.Vector2((float)(MonsterIconInfoContainer.SpaceBetweenIcons * MonsterIconInfoContainer.MaxEntriesPerPage), 0);
        }

        public bool UpdatePageManager(float DeltaTime, Microsoft.Xna.Framework.Vector2[] MultiTouchTapArray)
        {
            buttonsScrollLerper.UpdateLerpHandler(DeltaTime);

            bool DidScroll = false;

            if (MaxPages > 0)
            {
                // The arrow's hit position follows the lerp, so it moves together with the icons.
                bool AttemptToPage = pagebutton.UpdatePageButton(MultiTouchTapArray, DeltaTime, PageButtonPosition + new Microsoft.Xna.Framework.Vector2(buttonsScrollLerper.Value, 0));

                // While a page change is in progress, presses are ignored. When the lerp reaches
                // exactly -ScrollVal, the opening slide restarts and the change is reported once.
                if (Cycling)
                {
                    AttemptToPage = false;
                    if (buttonsScrollLerper.Value == -ScrollVal)
                    {
                        buttonsScrollLerper.SetLerp(true, 0, ScrollVal, 3);
                        DidScroll = true;
                        Cycling = false;
                    }
                }
                else
                {
                    if (AttemptToPage)
                    {
                        // Page advances and wraps at once, for example from a MaxPages of 2 back
                        // to 0, but the caller only sees it when DidScroll is returned.
                        Page++;
                        if (Page > MaxPages)
                            Page = 0;

                        Cycling = true;
                        buttonsScrollLerper.SetLerp(false, -ScrollVal, 0, 3);
                    }
                }
                
            }
            return DidScroll;
        }

        public void drawPageManager(Microsoft.Xna.Framework.Graphics.SpriteBatch pointspritebatch, Microsoft.Xna.Framework.Graphics.Texture2D SpriteSheet, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont, float HorizontalParentSCroll)
        {
            if(MaxPages>0)
            pagebutton.DrawPageButton(pointspritebatch, SpriteSheet, GameFont, PageButtonPosition+ new Microsoft.Xna.Framework.Vector2(buttonsScrollLerper.Value + HorizontalParentSCroll,0));
        }
    }

    /// <summary>
    /// Turns a BackOKButton set up as an arrow into the page control, passing the given position
    /// through on both update and draw.
    /// </summary>
    class PageButton
    {
        BackOKButton backokbutton;

        public PageButton(Player localplayer)
        {
            backokbutton = new BackOKButton(localplayer);
            backokbutton.SetArrow(localplayer);
            backokbutton.Back_OKButton.SetButtonType(true);
        }

        public bool UpdatePageButton(Microsoft.Xna.Framework.Vector2[] MultiTouchTapArray, float DeltaTime, Microsoft.Xna.Framework.Vector2 OffsetFromZero)
        {
            bool b = backokbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime, OffsetFromZero);
            return b;
        }
        public void DrawPageButton(Microsoft.Xna.Framework.Graphics.SpriteBatch pointspritebatch, Microsoft.Xna.Framework.Graphics.Texture2D SpriteSheet, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont, Microsoft.Xna.Framework.Vector2 OffsetFromZero)
        {
            backokbutton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, OffsetFromZero);
        }
    }

    /// <summary>
    /// Reuses a fixed pool of 40 particles, spawning each new one into the first inactive slot.
    /// </summary>
    class ParticleEffect
    {
        float AlphaMultiPlier;
        IntroParticle[] Particles;
        float SpawnGap; float SpawnTimer;
        bool FadeAlphaMult;
        int SpawnCount;
        bool StillFalling;
        static float SpawnGapMultiplier=0.3f;

        public ParticleEffect()
        {
            FadeAlphaMult = false;
            AlphaMultiPlier = 1;

            Particles = new IntroParticle[40];
            for (int i = 0; i < Particles.Length; i++)
                Particles[i] = new IntroParticle();

            SpawnGap = 0.04f;
            StillFalling = true;
            SpawnCount = 0;
        }

        public void UpdateParticleEffect(float DeltaTime)
        {
            // SpawnTimer starts at 0, so the first update with a positive DeltaTime spawns
            // immediately.
            SpawnTimer -= DeltaTime;
            if (SpawnTimer < 0 && StillFalling)
            {
                // Each spawn waits the current gap and then multiplies it by 0.3 (0.04, 0.012,
                // 0.0036 and so on), so spawns soon come every frame.
                SpawnTimer = SpawnGap;
                SpawnGap *= SpawnGapMultiplier;
                bool SpawnedParticle = false;
                // At most one particle spawns per tick. If all 40 are active that tick spawns
                // nothing, yet the gap still shrinks.
                for (int i = 0; i < Particles.Length; i++)
                {
                        if (!SpawnedParticle && !Particles[i].bActive)
                    {
                        SpawnedParticle = true;
                        // Integer division groups spawns in tens: spawns 0 to 9 pass 0, and spawns
                        // 10 to 19 pass 1.
                        Particles[i].SetUpNewParticle(SpawnCount/10);
                        SpawnCount++;
                        break;
                    }
                }
            }

            for (int i = 0; i < Particles.Length; i++)
            {
                Particles[i].UpdateParticles(DeltaTime);
            }

            if (FadeAlphaMult)
            {
                // Once fading starts, the multiplier drops by DeltaTime and is clamped to 0 to 1,
                // so starting from 1 it reaches 0 after one second of updates in total.
                AlphaMultiPlier -= DeltaTime;
                AlphaMultiPlier = Microsoft.Xna.Framework.MathHelper.Clamp(AlphaMultiPlier, 0.0f, 1);
            }
        }

        public void StartParticleFade()
        {
            FadeAlphaMult = true;
        }

        public void DrawParticleEffect(Microsoft.Xna.Framework.Graphics.SpriteBatch blendbatch, Microsoft.Xna.Framework.Graphics.Texture2D SpriteSheet)
        {
            for (int i = 0; i < Particles.Length; i++)
            {
                Particles[i].DrawParticles(blendbatch, SpriteSheet, AlphaMultiPlier);
            }
        }
    }


}
