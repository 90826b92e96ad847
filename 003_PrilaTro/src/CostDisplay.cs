using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The price line of an upgrade tree entry ("Unlock for 500 coins."), sliding in from the
    /// right; the buy buttons follow its lerper.
    /// </summary>
    public class CostDisplay
    {
        public LerpHandler_Float lerper;
        int Cost;

        public CostDisplay(int Cost)
        {
            this.Cost = Cost;
            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, 400, 0.5f);
        }

        public void UpdateCost(float DeltaTime)
        {
            lerper.UpdateLerpHandler(DeltaTime);
        }

        public void DrawCostDisplay(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 HorizontalOffset)
        {
            TextFunctions.DrawJustifiedText(AllGameText.PurchaseString + " " + Cost + AllGameText.PurchaseString2, 3,
                new Vector2(827 + lerper.Value, 520) + HorizontalOffset, Color.Goldenrod, 1, GameFont, pointspritebatch, true, true);
        }
    }
}
