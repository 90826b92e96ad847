/*
 * Wraps one framed swap button for the tower's character select screen. The button is created only
 * if the tower is the active world map area when activation runs. Update and Draw touch it only
 * while that is still true and the select grid is not flagged as showing heroes. Update reports a
 * tap as true and returns false in every other case. Draw shifts the button horizontally by the
 * shared lerperforBackToHeroesbutton value from RiskyTowerCharacterSelect, with no vertical
 * offset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.RiskyTower


{
    class RiskyTowerCharacterSelect_SwapButton
    {



        FramedButton btn;
        public RiskyTowerCharacterSelect_SwapButton(Player localplayer)
        {
            ActivateRiskyTowerCharacterSelect_SwapButton(localplayer);

        }

        public void ActivateRiskyTowerCharacterSelect_SwapButton(Player localplayer)
        {

            // Outside the tower btn keeps whatever it held before, which is null on first
            // construction.
            if (WorldMap.ActiveAreainWorldMap == WorldMapZone.RiskyTower)
            {

             btn = new FramedButton(ButtonResult.GoBack, new Vector2(120, 450), false, 1, 1f, false,0, true, false, false,true, localplayer);
             btn.SetButtonText(false, AllGameText.SwapButton_Heroes, "");
             btn.scale = DiceBuilder_FramedButtons.Buttonscales;
            btn.GoldenFlashingText = true;
            btn.ButtonText.scale *= .9f;
                btn.DrawRect.Width = 43;
            }
        }

        public bool UpdateRiskyTowerCharacterSelect_SwapButton(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
        
         

            bool wasTapped = false;
            if (WorldMap.ActiveAreainWorldMap == WorldMapZone.RiskyTower)
            {
                if (CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes == false)
                {
                    wasTapped= btn.UpdateButton(MultiTouchTapArray, DeltaTime);
                }
            
            }


            return wasTapped;
        }


        public void DrawRiskyTowerCharacterSelect_SwapButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {


            if (WorldMap.ActiveAreainWorldMap == WorldMapZone.RiskyTower)
            {
                if (CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes == false)
                {

                    btn.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch,new Vector2(  RiskyTowerCharacterSelect.lerperforBackToHeroesbutton.Value,0 ) );

                }
            }
        }

        public void LerpOffScreen()
        {
            // The null check matters because activation outside the tower leaves btn unset.
            if (btn != null)
            {
                btn.LerpOffScreen();
            }
        }
    }
}
