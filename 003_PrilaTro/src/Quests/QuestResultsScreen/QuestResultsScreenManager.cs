using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro.Quests.QuestResultsScreen
{
    /// <summary>
    /// Shown after a level once the quest house is built: the three quest panels with what the
    /// level did for each. Tapping a quest offers to cycle it for uncut dice (the premium pop-up);
    /// OK goes on to the results, and a completed quest leaves its slot for a new one.
    /// </summary>
    public class QuestResultsScreenManager
    {
        QuestEntry[] questentries;
        BackOKButton okbutton;
        InGamePremiumPurchase premiumpurchase;
        int QuestBeingCycled;
        bool Exiting;

        static Vector2 FirstPanelOffset = new Vector2(40, 90);
        static float PanelSpacing = 190;

        public QuestResultsScreenManager(SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            questentries = new QuestEntry[3];
            for (int i = 0; i < questentries.Length; i++)
            {
                questentries[i] = new QuestEntry(i, GameFont, localplayer);
                questentries[i].SetForResults(QuestManager.quests_list[i]);
            }

            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForOK(localplayer);
            QuestBeingCycled = -1;
            Exiting = false;
        }

        /// <summary>
        /// Quests show once the quest house is built.
        /// </summary>
        public static bool CheckWhetherQuestsShouldShow()
        {
            MapPieceType questhouse = MapPieceType.Structure_HomeVillage_QuestHouse;
            return Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(questhouse)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(questhouse);
        }

        static Vector2 PanelOffset(int i)
        {
            return FirstPanelOffset + new Vector2(0, PanelSpacing * i);
        }

        public void UpdateQuestResultsManager(float DeltaTime, Vector2[] MultiTouchTapArray, ScreenFade screenfade, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            // While the pop-up is open it takes the taps; the panels below keep animating.
            Vector2[] PanelTaps = premiumpurchase != null || Exiting ? new Vector2[] { new Vector2(-1000, -1000) } : MultiTouchTapArray;

            for (int i = 0; i < questentries.Length; i++)
            {
                bool Tapped = questentries[i].UpdateQuestEntry(DeltaTime, PanelOffset(i), PanelTaps);
                // A complete quest stays until the screen is left, so it is not cycled.
                if (Tapped && !questentries[i].Complete && premiumpurchase == null)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    QuestBeingCycled = i;
                    QuestDetail_Manager.CycleQuest = false;
                    InGamePremiumPurchase.previousgamestate = Game1.gameroundstate;
                    InGamePremiumPurchase.EnableBuyingSetQuest();
                    premiumpurchase = new InGamePremiumPurchase();
                    premiumpurchase.SetUpInGamePremiumPurchase(localplayer, SelectedLocalPlayerID);
                }
            }

            if (premiumpurchase != null)
            {
                premiumpurchase.UpdateInGamePremiumPurchase(DeltaTime, MultiTouchTapArray, localplayer, GameFont, SelectedLocalPlayerID);

                if (QuestDetail_Manager.CycleQuest)
                {
                    QuestDetail_Manager.CycleThisQuest(QuestBeingCycled);
                    questentries[QuestBeingCycled] = new QuestEntry(QuestBeingCycled, GameFont, localplayer);
                    SaveLoad.SaveScores(localplayer, 0);
                }
                if (!InGamePremiumPurchase.PremiumPopUpActive)
                {
                    premiumpurchase = null;
                }
                return;
            }

            if (okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime) && !Exiting)
            {
                Exiting = true;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                okbutton.Back_OKButton.LerpOffScreen();

                // A complete quest gives its slot up; the next quest screen rolls a new quest there.
                for (int i = 0; i < questentries.Length; i++)
                {
                    if (questentries[i].Complete)
                    {
                        QuestDetail_Manager.CycleThisQuest(i);
                    }
                }
                SaveLoad.SaveScores(localplayer, 0);

                Game1.nextgamestate = GameState.ResultsSetUp;
                screenfade.BeginFade(true);
            }
        }

        public void DrawQuestResultsManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer)
        {
            for (int i = 0; i < questentries.Length; i++)
            {
                questentries[i].DrawQuestEntry(pointspritebatchtoplayer, GameFont, HUDSheet, PanelOffset(i));
            }
            okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Vector2.Zero);

            if (premiumpurchase != null)
            {
                premiumpurchase.DrawInGamePremiumPurchase(pointspritebatchtoplayer, SpriteSheet, GameFont);
            }
        }
    }
}
