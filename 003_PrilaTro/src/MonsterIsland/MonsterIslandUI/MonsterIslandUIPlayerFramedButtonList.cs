/*
 * Builds one framed name button per clan member and shows them in a vertically scrolling window,
 * opening a monster data box beside whichever member is selected. Each update moves the buttons
 * with the scroller and tests release taps mapped through the scroll. On a selection it moves the
 * golden flashing highlight to that button and replaces the data box. A drag closes the box and
 * clears the highlight, and drawing renders the list and then the box with the same offset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.MonsterIsland.ClanManager;
using System.Collections.Generic;

namespace PrilaTro.MonsterIsland.MonsterIslandUI
{
    class MonsterIslandUIPlayerFramedButtonList
    {
        List<FramedButton> clanFramedButtons;
        FramedButtonScroller clanFramedScroller;
        MonsterIslandUIPlayerDataBox playerDataBox;
        Vector2[] tapArrayAfterScrolling;

        /// <summary>
        /// Index into clanFramedButtons of the highlighted member; it is 0 before any selection.
        /// </summary>
        int currentlySelectedMember = 0;
        float verticalBuffer = 60f;

        public MonsterIslandUIPlayerFramedButtonList(Player localplayer)
        {
            clanFramedButtons = new List<FramedButton>();
         
            for(int i = 0;i < ClanManager.ClanManager.clanList.Count;i++)
            {
                // Buttons are stacked 60 pixels apart from y 0, so index 2 starts at y 120 before
                // scrolling.
                clanFramedButtons.Add(new FramedButton(ButtonResult.TappedArmyMember, new Vector2(144, verticalBuffer * i), false, 1, 0.6f, false, 1, false,false, false, false, localplayer));
                clanFramedButtons[i].scale = 2.6f;
                clanFramedButtons[i].DrawRect.Width = 92;
                clanFramedButtons[i].SetButtonText(false, ClanManager.ClanManager.clanList[i].memberName, "");
            }

            clanFramedScroller = new FramedButtonScroller();
            // The window starts at y 80, is as wide as the first button's scaled width (92 times
            // 2.6 = 239.2, cast to 239) and is 80 percent of the reference screen height tall.
            // Reading index 0 requires at least one clan member.
            clanFramedScroller.SetNewScrollWindow(new Rectangle(0, 80,
                (int)(clanFramedButtons[0].DrawRect.Width * clanFramedButtons[0].scale), (int)(Game1.ReferenceScreenRes.Y * 0.8f)));
        }

        public void DeactivatePlayerDataBox()
        {
            // The box exists only after a first selection, hence the null check.
            if(playerDataBox != null)
            {
                playerDataBox.FadeOutActiveDataBox();
            }
        }

        public void UpdateFramedButtonList(Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, float DeltaTime, bool DragActive, Vector2 DragVectorThisFrame)
        {
            clanFramedScroller.UpdateScroller(clanFramedButtons, DragActive, DragVectorThisFrame); 

            for (int i = 0; i < clanFramedButtons.Count;i++)
            {
                clanFramedButtons[i].UpdateColours(DeltaTime);
                // Selection is tested against release taps converted by the scroller into list
                // coordinates, while the data box below receives the raw touch taps.
                tapArrayAfterScrolling = clanFramedScroller.GetTapArrayForScroller(ReleaseTapArray);
                bool SelectedClanMember = clanFramedButtons[i].UpdateButton(tapArrayAfterScrolling, DeltaTime, Vector2.Zero, true);

                if (SelectedClanMember)
                {
                    if(clanFramedButtons[currentlySelectedMember].GoldenFlashingText)
                    {
                        clanFramedButtons[currentlySelectedMember].GoldenFlashingText = false;
                        clanFramedButtons[currentlySelectedMember].ButtonText.SetAllColours(1f, 1f, 1f);
                    }

                    clanFramedButtons[i].GoldenFlashingText = true;
                   
                    currentlySelectedMember = i;

                    // A new box is created for each selection, so its frame sizes start from their
                    // defaults and grow only for this member's monster.
                    playerDataBox = new MonsterIslandUIPlayerDataBox();
                    playerDataBox.SetUpDataBoxForClanMember(ClanManager.ClanManager.clanList[i], clanFramedButtons[i]);
                    playerDataBox.FadeInActiveDataBox();
                }
            }

            if (playerDataBox != null)
            {
                playerDataBox.UpdatePlayerDataBox(MultiTouchTapArray, DeltaTime);

                // Any active drag fades the box and removes the highlight, and this repeats every
                // frame the drag lasts.
                if (DragActive)
                {
                    playerDataBox.FadeOutActiveDataBox();
                    clanFramedButtons[currentlySelectedMember].GoldenFlashingText = false;
                    clanFramedButtons[currentlySelectedMember].ButtonText.SetAllColours(1f, 1f, 1f);
                }
            }
        }

        public void DrawFramedButtonList(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet,
            SpriteFont gameFont, Vector2 offset, Player localplayer, MenuState menustate)
        {
            clanFramedScroller.DrawScrollingFramedButtons(clanFramedButtons, pointspritebatch, HUDSheet, gameFont, pointspritebatch, offset,
                false, null, localplayer, SpriteSheet, menustate, null);

            if (playerDataBox != null)
            {
                playerDataBox.DrawPlayerDataBox(pointspritebatch, SpriteSheet, HUDSheet, gameFont, offset);
            }
        }
    }
}
