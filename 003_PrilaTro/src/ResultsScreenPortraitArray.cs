/*
 * Builds, animates and draws the results-screen portraits: one frame and portrait for the hero,
 * then one for each filled pet party slot (a -1 entry means an empty slot and is skipped).
 * CreatePortraits must run first. It sizes the shared arrays, scales all portraits by one common
 * factor to fit a 170x200 box, and lays the frames out centred on one row, or on two rows of four
 * when there are more than four. It then creates the slide-in offset and the XP bars.
 * UpdatePortraitArray and DrawPortraits run each frame and apply the current offset.
 * SetNonLeveledCharactersToGo and fadeOutAllPortraits start fades on FrameArray and portraits,
 * which line up index for index.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Linq;

namespace PrilaTro
{
    class ResultsScreenPortraitArray
    {
        public Portrait[] portraits;
        bool LastSlotIsALockedSlot;
        GameObject[] FrameArray;
        Lerp_OffsetManager OffsetManager;
        public ResultsScreen_XPBars xpbars;
        int[] LevelUpValues;

        public void CreatePortraits(Hero hero, Game1 Game1Instance)
        {

            // If the shop status widget exists, it is repositioned for this screen before any
            // portrait is built.
            if (ShopController.shopinventorystatus != null)
            {
                ShopController.shopinventorystatus.SetPositionandScaleForResultsScreen();
            }

            int countSlots = 0;
           
            LastSlotIsALockedSlot = false;
            // This first pass only counts the filled party slots so the arrays can be sized. For
            // example, {3,-1,0} gives 2 pets, so the arrays get 3 entries.
            for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {

                if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] != -1)
                {
                    countSlots += 1;
                }
            }
            portraits = new Portrait[countSlots + 1]; //+1 for the hero
            FrameArray = new GameObject[countSlots + 1];//+1 for the hero

            // The counter is reset so the second pass can reuse it as the write index. It is
            // incremented before each write, so pets land from index 1 on, and slot 0 stays the
            // hero's.
            countSlots = 0;


            for (int i = 0; i < FrameArray.Length; i++)
            {
                FrameArray[i] = new GameObject();
                // Every frame uses the same 100x150 rect at scale 2, so each one is 200x300 on
                // screen. The layout below uses frame 0's size to stand for all of them.
                FrameArray[i].DrawRect = new Rectangle(260, 582, 100, 150);
                FrameArray[i].scale = 2;
                FrameArray[i].SetDrawOriginToCentre();
                // The origin is bottom-centre, so vLocation marks the middle of the frame's bottom
                // edge.
                FrameArray[i].DrawOrigin.Y = FrameArray[i].DrawRect.Height;
            }

            //set up the hero
            portraits[0] = new Portrait();
            portraits[0].scale = hero.scale;
            portraits[0].DrawRect = hero.DrawRect;
            portraits[0].SecondaryColour = hero.battledata.SecondaryColour;
            // The hero's overlay rect is the sprite rect moved up by its own height plus one
            // pixel.
            portraits[0].OverlayRect = new Rectangle(hero.DrawRect.X, hero.DrawRect.Y - (hero.DrawRect.Height + 1), hero.DrawRect.Width, hero.DrawRect.Height);
            // Only a SecondaryColour with a non-negative X turns the overlay on; otherwise
            // DrawOverlay keeps its default.
            if (hero.battledata.SecondaryColour.X >= 0)
            {
                portraits[0].DrawOverlay = true;
            }
            //now the petmonsters
            for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] != -1)
                {
                    countSlots += 1;
                    portraits[countSlots] = new Portrait();
                    portraits[countSlots].scale = hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.scale;
                    portraits[countSlots].DrawRect = hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.DrawRect;
                    portraits[countSlots].SecondaryColour = hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.SecondaryColour;
                    // A pet's overlay rect sits to the right of its sprite rect, at width plus one
                    // pixel, while the hero's sits above.
                    portraits[countSlots].OverlayRect = new Rectangle(hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.DrawRect.X + hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.DrawRect.Width + 1, hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.DrawRect.Y, hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.DrawRect.Width, hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.DrawRect.Height);
                    if (hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.SecondaryColour.X >= 0)
                    {
                        portraits[countSlots].DrawOverlay = true;
                    }
                }
            }

            //find large dimension of all portraits
            float MaxWidth = 0;
            float MaxHeight = 0;


            // This loop finds the largest scaled width and the largest scaled height over all
            // portraits, the hero included; the two maxima may come from different portraits.
            for (int i = 0; i < portraits.Length; i++)
            {
                portraits[i].SetDrawOriginToCentre();
                portraits[i].DrawOrigin.Y = portraits[i].DrawRect.Height;
                float PossibleNewWidth = portraits[i].scale * portraits[i].DrawRect.Width;
                if (PossibleNewWidth > MaxWidth)
                {
                    MaxWidth = PossibleNewWidth;
                }
                float PossibleNewHeight = portraits[i].scale * portraits[i].DrawRect.Height;
                if (PossibleNewHeight > MaxHeight)
                {
                    MaxHeight = PossibleNewHeight;
                }
            }
            
            //we want the portrait to appear within the bounds
            float MaxWidthExpected = 170;
            float MaxHeightExpected = 200;

            // The smaller of the two ratios is applied to every portrait, so the largest one fits
            // inside 170x200 and the relative sizes are kept. For example, maxima of 340x100 give
            // ratios 0.5 and 2.0, so every scale is halved.
            float xscalemult = MaxWidthExpected / MaxWidth;
            float yscalemult = MaxHeightExpected / MaxHeight;
            
            for (int i = 0; i < portraits.Length; i++)
            {
                portraits[i].scale *= Math.Min(xscalemult, yscalemult);
            }

           
            //now we need to set up all the portraits, we will have to figure out how to position them,
            //we are going to need multiple rows instead of one and we have to keep the columns the same width
            //we have to find a target width for the total collective row that seems to comfortably fit 4
            //and then  see if smaller is required, we need
            //to work out how many there are, and edit the target respectively,
            //if we have more than 4 we will centralise it on 2 rows
            int Rows = 1;
            // One to four frames share one row; five or more use two rows with four columns each.
            if (FrameArray.Length > 4)
            {
                Rows = 2;
            }
            int ColumnsPerRow = FrameArray.Length;
            if (Rows > 1)
            {
                ColumnsPerRow = 4;
            }

            // Y is the frames' bottom edge, because of the origin set above. A single row sits at
            // 500; two rows sit at 300 and 600.
            float StartingHeight = 500;
            if (Rows == 2)
            {
                StartingHeight = 300;
            }
            for (int RowIndex = 0; RowIndex < Rows; RowIndex++)
            {
                if (RowIndex == 1)
                {
                    StartingHeight = 600;
                }
                float DistanceInBetween = 10;
                // The row width is columns x 200 plus 10 for each gap, and half of what is left of
                // the reference width becomes the left margin. For example, 3 frames take 600 + 20
                // = 620.
                float StartingLeft = Game1.ReferenceScreenRes.X - (FrameArray[0].DrawRect.Width * FrameArray[0].scale * ColumnsPerRow + DistanceInBetween * (ColumnsPerRow - 1));                                
                StartingLeft *= 0.5f;

                // Both rows use the same left edge computed for ColumnsPerRow. A second row with
                // fewer frames, such as 2 of 6, therefore starts at the left and is not
                // re-centred.
                for (int i = 0; i < ColumnsPerRow && RowIndex * ColumnsPerRow + i < FrameArray.Length; i++)
                {
                    // Because the origin is centred, column i's centre x is the left margin + 100
                    // + i x (200 + 10).
                    FrameArray[RowIndex * ColumnsPerRow + i].vLocation = new Vector2(StartingLeft + (FrameArray[0].DrawRect.Width * FrameArray[0].scale) * 0.5f + (FrameArray[0].DrawRect.Width * FrameArray[0].scale) * i +(DistanceInBetween * i), StartingHeight); 
                }
            }
            //now we have to do what we did above but for the position of the portraits, we need to add a height offset to the portraits too
            for (int i = 0; i < FrameArray.Length; i++)
            {
                // Each portrait takes its frame's position, raised by 40.
                portraits[i].vLocation = FrameArray[i].vLocation;
                portraits[i].vLocation.Y -= 40;
            }

            OffsetManager = new Lerp_OffsetManager();
            // The offset starts at (0,768) and lerps toward zero, sliding everything up onto the
            // screen. The XP bars wait for it to reach exactly zero before filling.
            OffsetManager.LerpOnScreenToTargetPointZero(new Vector2(0, 768));
            OffsetManager.SetLerpSpeed(2);


            xpbars = new ResultsScreen_XPBars();
            // The XP bars get FrameArray; its length caps how many pet bars are created.
            xpbars.Set_XP_Bars(hero, FrameArray, Game1Instance);
        }


        public void fadeOutAllPortraits()
        {
            // This uses the same condition as DrawPortraits: nothing fades after a failed level
            // unless RiskyTowerActive is set.
            if (Game1.LevelFailed == false || Game1.RiskyTowerActive)
            {
                for (int i = 0; i < FrameArray.Length; i++)
                {
                    // Each frame and its portrait get the same SetAlpha call, so they stay in
                    // step.
                    FrameArray[i].SetAlpha(true, 0.3f, 1.0f, 0);
                    portraits[i].SetAlpha(true, 0.3f, 1.0f, 0);
                }
            }
        }


        public void SetNonLeveledCharactersToGo(Hero hero, float WaitTimer)
        {
            // This needs CreatePortraits first, since it indexes FrameArray and portraits. Index 0
            // is the hero, and the later slots follow party order as in CreatePortraits.
            LevelUpValues = new int[FrameArray.Length];
            //need to know who didn't level up and remove their portraits - so find out
            if (hero.battledata.NewLevelHealthBonus_forAllLevelsJustObtained > 0)
            {
                // The level-up bonus is copied and then cleared, so a second call would find zero
                // and fade everyone.
                LevelUpValues[0] = hero.battledata.NewLevelHealthBonus_forAllLevelsJustObtained;
                hero.battledata.NewLevelHealthBonus_forAllLevelsJustObtained = 0;
            }
            else
            {
                // A character who did not level up has both its portrait and its frame faded, with
                // WaitTimer passed as the SetAlpha argument.
                portraits[0].SetAlpha(true, WaitTimer, 1.0f, 0);
                LevelUpValues[0] = 0;
                FrameArray[0].SetAlpha(true, WaitTimer, 1.0f, 0);
            }
            // The count starts at 1 and walks the party in the same order, skipping -1 slots, so
            // CountSlots matches the portrait index.
            int CountSlots = 1;
            for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] != -1)
                {
                    if (hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewLevelHealthBonus_forAllLevelsJustObtained > 0)
                    {
                        LevelUpValues[CountSlots] = hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewLevelHealthBonus_forAllLevelsJustObtained;
                        hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewLevelHealthBonus_forAllLevelsJustObtained = 0;
                    }
                    else
                    {
                        LevelUpValues[CountSlots] = 0;
                        FrameArray[CountSlots].SetAlpha(true, WaitTimer, 1.0f, 0);
                        portraits[CountSlots].SetAlpha(true, WaitTimer, 1.0f, 0);
                    }
                    CountSlots++;
                }
            }
        }

        public void UpdatePortraitArray(float DeltaTime, Hero hero)
        {
            for (int i = 0; i < FrameArray.Length; i++)
            {
                FrameArray[i].UpdateColours(DeltaTime);
                portraits[i].UpdateColours(DeltaTime);
            }
            // The offset is advanced before the bars update, so they test this frame's value.
            OffsetManager.UpdateLerp(DeltaTime);
            xpbars.UpdateXPBars(hero, DeltaTime, new Vector3(OffsetManager.Offset, 0));
        }



        public void DrawPortraits(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, SpriteFont GameFont, Hero hero)
        {
            if (Game1.LevelFailed == false || Game1.RiskyTowerActive)
            {
                for (int i = 0; i < FrameArray.Length; i++)
                {
                    // The frame is drawn first so the portrait appears over it. Both use the same
                    // offset, so they slide together.
                    FrameArray[i].Draw(pointspritebatch, HUDSheet, FrameArray[i].vLocation + new Vector2(OffsetManager.Offset.X, OffsetManager.Offset.Y), FrameArray[i].scale, 0);
                    portraits[i].DrawPortrait(pointspritebatch, SpriteSheet, new Vector2(OffsetManager.Offset.X, OffsetManager.Offset.Y), Portait_TextStringController.ScaleMod);
                }
                xpbars.DrawXPBars(pointspritebatch, SpriteSheet, GameFont, hero, FrameArray, new Vector2(OffsetManager.Offset.X, OffsetManager.Offset.Y));
            }
        }
    }
}
