using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The panel beside the dice smasher telling what the dice in the machine can give. It is
    /// rebuilt from the machine's count whenever a die goes in or out, and pulses as it changes.
    /// </summary>
    public static class DiceSmasherProbabilityDisplay
    {
        static FF_Frame frame;
        static string[] Lines;
        static float Pulse;

        public static void SetUpScreen()
        {
            frame = new FF_Frame(new Vector2(40, 120), new Vector2(560, 150), 1);
            frame.SetForShopKeeperInfo();
            Lines = new string[4];
            SetLines();
        }

        static void SetLines()
        {
            GameBalancing_DiceSmasher_PercentageChanceOfSuccess.GetPercentChanceAsString_OLD2013(DiceMachineClass.NumberOfDiceToSmash, out Lines[0], out Lines[1], out Lines[2], out Lines[3]);
        }

        public static void AddDiceToFrame()
        {
            SetLines();
            Pulse = 1;
        }

        public static void RemoveDiceFromFrame()
        {
            SetLines();
            Pulse = 1;
        }

        public static void UpdateDiceSmasherProbability(float DeltaTime)
        {
            Pulse = MathHelper.Max(0, Pulse - DeltaTime * 3);
        }

        public static void DrawDiceSmasherProbability(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, Vector2 Offset)
        {
            frame.DrawFF_Frame(pointspritebatch, HUDSheet, 1, Offset);
            float textscale = 3 + Pulse * 0.5f;
            for (int i = 0; i < Lines.Length; i++)
            {
                Color colour = i < 2 ? Color.Goldenrod : Color.White;
                TextFunctions.DrawJustifiedText(Lines[i], textscale, new Vector2(320, 145 + i * 35) + Offset, colour, 1, GameFont, pointspritebatch, true, true);
            }
        }
    }
}
