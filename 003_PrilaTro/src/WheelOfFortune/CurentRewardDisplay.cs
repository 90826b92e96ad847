/*
 * Shows the outcome of the currently lit wheel segment as a caption plus an ObjectiveIcon, and
 * enlarges that icon once the spin completes. SpinGame calls SetCurrentRewardDisplay whenever a
 * new segment lights, UpdateCurrentRewardDisplay every frame with the spin state, and
 * DrawRewardDisplay to render. The static isShowingHugeRewardIcon flag tells
 * ObjectiveIcon.DrawObjectiveIcon to stop forcing its own fixed scale, so the enlarged scale set
 * here is kept.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.WheelOfFortune
{
    /// <summary>
    /// Used to visually displayt the current reward whilst the 
    /// wheel is being spund and once it has been.
    /// </summary>

    class CurentRewardDisplay : GameObject
    {
        WheelOutcome wheeloutcome;
        WheelOutcome wheelOutcomeToDraw;

        ObjectiveIcon objectiveicon;
        string Objectiveline1;
        string ObjectiveLine2;

        LerpHandler_Float ScaleLerper;
        LerpHandler_Float VerticalLocation;

        /// <summary>
        /// Static, so every instance shares it and each new constructor resets it; it is true only
        /// while the spin state is complete.
        /// </summary>
        public static bool isShowingHugeRewardIcon;

        public CurentRewardDisplay()
        {
            isShowingHugeRewardIcon = false;
            Objectiveline1 = "";
            objectiveicon = new ObjectiveIcon();
            SetAlpha(false, 0.1f, 0.2f, 1);
            // Icon and caption heights are multiplied by the screen ratio Y multiplier.
            objectiveicon.vLocation = new Vector2(512, 90*Game1.ScreenRationReductionMultiplier.Y);
            vLocation = new Vector2(512, 165 * Game1.ScreenRationReductionMultiplier.Y);
            ScaleLerper = new LerpHandler_Float();
            ScaleLerper.SetLerp(false, 10, 0, 4);
            VerticalLocation = new LerpHandler_Float();
        }
        public void UpdateCurrentRewardDisplay(float DeltaTime, SpinGameState gamestate)
        {
            UpdateColours(DeltaTime);
            if (gamestate == SpinGameState.complete)
            {
                // While the spin is complete, the two lerps drive the icon's scale and height each
                // frame.
                ScaleLerper.UpdateLerpHandler(DeltaTime);
                objectiveicon.scale = ScaleLerper.Value;
                VerticalLocation.UpdateLerpHandler(DeltaTime);
                objectiveicon.vLocation.Y = VerticalLocation.Value;
                SetAlpha(true, 0.3f, 1, 0);

               

                isShowingHugeRewardIcon = true;
            }

            else
            {
                                // Before completion, the icon's size and opacity follow the
                                // caption alpha (fAlpha 0.5 gives scale 1). Both lerps are
                                // re-seeded every frame with the icon's current scale and height,
                                // so the completion animation starts from wherever the icon is at
                                // that moment.
                                isShowingHugeRewardIcon = false;
            
                objectiveicon.scale = 2 * fAlpha;
                objectiveicon.fAlpha = fAlpha;
                ScaleLerper.SetLerp(true, 10, objectiveicon.scale, 1);
                VerticalLocation.SetLerp(true, 360, objectiveicon.vLocation.Y, 1);
            }
       }


        /// <summary>
        /// Gold is only used in the gold caption, e.g. 50 gives "50 " followed by the gold text; an
        /// unmatched outcome keeps the previous caption.
        /// </summary>
        public void SetCurrentRewardDisplay(WheelOutcome wheeloutcome, int Gold, int UncutDice)
        {
            wheelOutcomeToDraw = wheeloutcome;
            objectiveicon.SetObjectiveIconDrawType(wheeloutcome);
            SetAlpha(false, 0.1f, 0.5f, 1);
            switch (wheeloutcome)
            {
                case WheelOutcome.Stamina:
                    Objectiveline1 = AllGameText.SpinGameObjective2_1_Stamina;
                    break;
                case WheelOutcome.ReSpin:
                    Objectiveline1 = AllGameText.SpinGameObjective4_1_Respin;
                    break;
                case WheelOutcome.Gold:
                    Objectiveline1 = Gold + " " + AllGameText.SpinGameObjective3_1_Gold;
                    break;
                case WheelOutcome.Nothing:
                    Objectiveline1 = AllGameText.SpinGameObjective1_1_Nothing;
                    break;
                case WheelOutcome.UncutDice:
                    Objectiveline1 = " Uncut Dice";
                    break;
                default: break;
            }
        }
        public void DrawRewardDisplay(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Verticaloffset, SpriteFont GameFont)
        {
            TextFunctions.DrawJustifiedText(Objectiveline1, 5*fAlpha, vLocation + Verticaloffset, GetColour(), fAlpha, GameFont, pointspritebatch, true, true);
            // The icon is drawn 10 units above the offset with the top-position flag set, which
            // gives uncut dice their larger scale while the huge icon is not showing.
            objectiveicon.DrawObjectiveIcon(pointspritebatch, HUDSheet, new Vector2(Verticaloffset.X, Verticaloffset.Y - 10), wheelOutcomeToDraw, true);
        }
    }
}
