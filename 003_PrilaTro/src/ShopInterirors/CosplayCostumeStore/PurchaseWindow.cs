/*
 * Lays out the costume shop's row of framed skin icons for one hero. The constructor reads each
 * skin's purchase flag once from Player.CostumesPurchased, so the window has to be rebuilt to show
 * later purchases. Drawing places each frame 200 units to the right of the one before, shifted by
 * a slide-in lerper and by the caller's offsets.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Costumes;
namespace PrilaTro.ShopInterirors.CosplayCostumeStore
{
    class PurchaseWindow
    {
        FF_Frame frame;
        Vector2 WindowOrigin;
        CostimeIcon[] costumeicon;
        LerpHandler_Float lerperforBuyIcon;
        public int[] SkinsForThis;
        /// <summary>
        /// Despite the name, true means the skin is already bought; indices match SkinsForThis.
        /// </summary>
        public bool[] CostumeAvailable;

        public PurchaseWindow(int HeroTemplateID, int Skin)
        {
            SkinsForThis = CostmeData.GetNumberOfCostumesandSkinIDsForCostumeShop(HeroTemplateID);
            frame = new FF_Frame(new Vector2(30, 20), new Vector2(170, 170), 0f);
            WindowOrigin = new Vector2(150, 300);
            costumeicon = new CostimeIcon[SkinsForThis.Length];
            CostumeAvailable = new bool[SkinsForThis.Length];
            for (int n = 0; n < costumeicon.Length; n++)
            {
                CostumeAvailable[n] = Player.CostumesPurchased[CostmeData.GetintArrayForCostume(HeroTemplateID, SkinsForThis[n])];
                // Each icon sits at (125, 100) relative to its own frame's corner.
                costumeicon[n] = new CostimeIcon(HeroTemplateID, SkinsForThis[n], CostumeAvailable[n], new Vector2(125, 100));
            }
            lerperforBuyIcon = new LerpHandler_Float();
            lerperforBuyIcon.SetLerp(true, 0f, -1024f, 3f);
        }

        public void UpdatePurchaseWindow(float DeltaTime)
        {
            lerperforBuyIcon.UpdateLerpHandler(DeltaTime);
        }
        public void DrawPurchaseWindow(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, float ExitLerperValue, Vector2 ChangingRoomOffset)
        {
            // The caller's value is added to the X coordinate together with the slide-in lerper.
            Vector2 Origin = ChangingRoomOffset + WindowOrigin + new Vector2(lerperforBuyIcon.Value + ExitLerperValue, 0f);
            for (int n = 0; n < costumeicon.Length; n++)
            {
                // Icon 2, for example, is drawn 400 units to the right of the origin.
                Vector2 offset = new Vector2(n * 200f, 0f);
                frame.DrawFF_Frame(pointspritebatch, HUDSheet, 1f, Origin + offset);
                costumeicon[n].DrawCostumeIcon(Origin + offset, pointspritebatch, SpriteSheet);
            }
        }
    }
}
