using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.WeeklyMonsters;

namespace PrilaTro.MonsterHunter
{
    /// <summary>
    /// The hunt itself and what it brings back: the uncut dice are paid, the hunter catches one of
    /// this week's monsters at random and it joins the hero in a free monster slot. The monster is
    /// shown growing into view with its name until the player taps.
    /// </summary>
    public class MonsterHunter_NewMonsterReveal : GameObject
    {
        int MonsterID;
        bool Showing;
        float Timer;
        LerpHandler_Float scalelerper;

        public MonsterHunter_NewMonsterReveal(int PurchaseTeir, int UncutDiceCost, Player localplayer, int SelectedLocalPlayerID)
        {
            Showing = false;
            MonsterID = -1;
            if (MonstersAvailableByID.MonstersAvailable == null || !UncutDice.AttemptToUseUncutDice(UncutDiceCost))
            {
                return;
            }

            int Pick = Game1.Rnd.Next(0, MonstersAvailableByID.MonstersAvailable.Length);
            MonsterID = MonstersAvailableByID.MonstersAvailable[Pick];
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            hero.TryToAddNewMonsterToBackUpMonsters(MonsterID, new List<Vector3>(), new List<int>());
            localplayer.MonstersSeenOrCaptured[MonsterID] = System.Math.Max(localplayer.MonstersSeenOrCaptured[MonsterID], 0);
            SaveLoad.SaveScores(localplayer, 0);

            DrawRect = MonsterData.monstersdataobjects[MonsterID].DrawRectangle;
            SetDrawOriginToCentre();
            vLocation = Game1.ReferenceScreenRes * 0.5f;
            scalelerper = new LerpHandler_Float();
            scalelerper.SetLerp(true, 10, 0, 2);
            Showing = true;
            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
        }

        /// <summary>
        /// ShowingNewMonsterReveal stays true while the monster is on screen; a tap after the first
        /// second puts it away.
        /// </summary>
        public void UpdateMonsterHunterNewMonsterReveal(float DeltaTime, Player localplayer, int SelectedLocalPlayerID, Vector2[] MultiTouchTapArray, out bool ShowingNewMonsterReveal)
        {
            if (Showing)
            {
                Timer += DeltaTime;
                scalelerper.UpdateLerpHandler(DeltaTime);
                if (Timer > 1 && MultiTouchTapArray[0].X >= 0)
                {
                    Showing = false;
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                }
            }
            ShowingNewMonsterReveal = Showing;
        }

        public void DrawMonsterHunterNewMonsterReveal(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            if (!Showing)
            {
                return;
            }
            ScreenFade.ForceDrawFade(pointspritebatchtoplayer, SpriteSheet, 0.7f);
            Draw(pointspritebatchtoplayer, SpriteSheet, vLocation, scalelerper.Value * Game1.ScreenRationReductionMultiplier.Y, 0, true);
            TextFunctions.DrawJustifiedText(MonsterData.monstersdataobjects[MonsterID].Name, 5, vLocation + new Vector2(0, 200), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true);
        }
    }
}
