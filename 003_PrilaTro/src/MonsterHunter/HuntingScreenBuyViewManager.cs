using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.WeeklyMonsters;

namespace PrilaTro.MonsterHunter
{
    /// <summary>
    /// The hunter's list for this week (MonstersAvailableByID) with the price of a hunt in uncut
    /// dice. Confirming with enough dice begins the hunt; short of dice it opens the uncut dice
    /// store instead.
    /// </summary>
    public class HuntingScreenBuyViewManager
    {
        FramedButton huntbutton;
        BackOKButton backbutton;
        GameObject monsterportrait;
        int HuntCost;

        public HuntingScreenBuyViewManager(SpriteFont GameFont, Player localplayer)
        {
            HuntCost = GameBalancing_MonsterHunterPriceTeirs.GetUncutDiceCostFromMonsterHunterProiceTeir(2);

            huntbutton = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 560), false, 1, 4.2f, false, 0, false, false, false, false, localplayer);
            huntbutton.DrawRect.Width = 80;
            huntbutton.SetButtonText(true, AllGameText.MonsterHunter_BeginHunt, HuntCost + " " + AllGameText.UncutDice);
            if (Player.UncutDiceCount >= HuntCost)
            {
                huntbutton.SetToGreen();
            }
            else
            {
                huntbutton.SetToError();
            }
            // Without this week's list (no server date yet) there is nothing to hunt.
            if (MonstersAvailableByID.MonstersAvailable == null)
            {
                huntbutton.SetDisabled();
            }

            backbutton = new BackOKButton(localplayer);
            backbutton.Back_OKButton.SetButtonType(true);
            monsterportrait = new GameObject();
        }

        public void ExitBackToMain()
        {
            huntbutton.LerpOffScreen();
            backbutton.Back_OKButton.LerpOffScreen();
        }

        /// <summary>
        /// Returns true when the back button is pressed.
        /// </summary>
        public bool UpdateHuntingBuyManager(float DeltaTime, SpriteFont GameFont, Vector2[] MultiTouchTapArray, float XOffset, Vector2[] MultiTouchTouchLocations, Player localplayer, out bool beginHunt)
        {
            beginHunt = false;
            huntbutton.UpdateColours(DeltaTime);
            if (huntbutton.UpdateButton(MultiTouchTapArray, DeltaTime, new Vector2(XOffset, 0)))
            {
                if (Player.UncutDiceCount >= HuntCost)
                {
                    beginHunt = true;
                }
                else
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);
                }
            }
            if (!backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime, new Vector2(XOffset, 0)))
            {
                return false;
            }
            // The hunter's own Back stands on this spot too: the tap is spent here, so that it leads
            // back to the hunter's first page and no further.
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                MultiTouchTapArray[i] = new Vector2(-1000f, -1000f);
            }
            return true;
        }

        public void DrawHuntingBuyManager(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, float XOffset, Texture2D HUDSheet, Player localplayer)
        {
            if (MonstersAvailableByID.MonstersAvailable != null)
            {
                int Count = MonstersAvailableByID.MonstersAvailable.Length;
                for (int i = 0; i < Count; i++)
                {
                    MonsterDataObject monster = MonsterData.monstersdataobjects[MonstersAvailableByID.MonstersAvailable[i]];
                    Vector2 Place = new Vector2(XOffset + Game1.ReferenceScreenRes.X * (i + 1) / (Count + 1), 330);
                    monsterportrait.DrawRect = monster.DrawRectangle;
                    monsterportrait.SetDrawOriginToCentre();
                    monsterportrait.Draw(pointspritebatchtoplayer, SpriteSheet, Place, 5 * Game1.ScreenRationReductionMultiplier.Y, 0, true);
                    TextFunctions.DrawJustifiedText(monster.Name, 1.5f, Place + new Vector2(0, 80), Color.White, 1, GameFont, pointspritebatchtoplayer, true);
                }
            }
            huntbutton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, new Vector2(XOffset, 0));
            backbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(XOffset, 0));
        }
    }
}
