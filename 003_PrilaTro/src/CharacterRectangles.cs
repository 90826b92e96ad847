/*
 * Gives fixed source rectangles for the town characters' frames. Each frame is a 16 by 24 cell
 * whose left edge is its index times 16, along the row starting at y 800. The first 28 are static
 * fields, and the last six are methods that build a new rectangle on each call, continuing the
 * numbering. Rectangle is a struct, so reading a field gives the caller a copy. The indexes run
 * from 0 to 33 without gaps.
 */
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// Where each town character stands on the sprite sheet: one 16 by 24 frame each, side by side
    /// along one row.
    /// </summary>
    public static class CharacterRectangles
    {
        /// <summary>
        /// This is the top pixel of the strip. Width and Height give the size of each frame and
        /// also the step between frames.
        /// </summary>
        const int Row = 800;
        const int Width = 16;
        const int Height = 24;

        /// <summary>
        /// x = index × Width, so ActivistJ starts at 0 and Architect at 16.
        /// </summary>
        public static Rectangle ActivistJ = new Rectangle(0 * Width, Row, Width, Height);
        public static Rectangle Architect = new Rectangle(1 * Width, Row, Width, Height);
        public static Rectangle Biologist = new Rectangle(2 * Width, Row, Width, Height);
        public static Rectangle CaptureDiceGuy = new Rectangle(3 * Width, Row, Width, Height);
        public static Rectangle CinemaUsher = new Rectangle(4 * Width, Row, Width, Height);
        public static Rectangle ConventionGirl = new Rectangle(5 * Width, Row, Width, Height);
        public static Rectangle CryoPerson = new Rectangle(6 * Width, Row, Width, Height);
        public static Rectangle DiceBuilder = new Rectangle(7 * Width, Row, Width, Height);
        public static Rectangle DiceOlogistShopGuy = new Rectangle(8 * Width, Row, Width, Height);
        public static Rectangle DyeGuy = new Rectangle(9 * Width, Row, Width, Height);
        public static Rectangle GrowthChamberGuy = new Rectangle(10 * Width, Row, Width, Height);
        public static Rectangle HallOfRecordsPerson = new Rectangle(11 * Width, Row, Width, Height);
        public static Rectangle ItemsKid = new Rectangle(12 * Width, Row, Width, Height);
        public static Rectangle JobCenterPerson = new Rectangle(13 * Width, Row, Width, Height);
        public static Rectangle KingdomOfCourage = new Rectangle(14 * Width, Row, Width, Height);
        public static Rectangle KongAnts = new Rectangle(15 * Width, Row, Width, Height);
        public static Rectangle MinerGuy = new Rectangle(16 * Width, Row, Width, Height);
        public static Rectangle MonsterHunter = new Rectangle(17 * Width, Row, Width, Height);
        public static Rectangle MonsterpediaPerson = new Rectangle(18 * Width, Row, Width, Height);
        public static Rectangle OfficerJoe = new Rectangle(19 * Width, Row, Width, Height);
        public static Rectangle PunkRockClubGuy = new Rectangle(20 * Width, Row, Width, Height);
        public static Rectangle QuestFreedomFighter = new Rectangle(21 * Width, Row, Width, Height);
        public static Rectangle ShopKeeper = new Rectangle(22 * Width, Row, Width, Height);
        public static Rectangle ShopKeeperWife = new Rectangle(23 * Width, Row, Width, Height);
        public static Rectangle StickerMuseeumPerson = new Rectangle(24 * Width, Row, Width, Height);
        public static Rectangle Teacher = new Rectangle(25 * Width, Row, Width, Height);
        public static Rectangle YardSalePerson = new Rectangle(26 * Width, Row, Width, Height);
        /// <summary>
        /// Index 27 puts this frame at x 432.
        /// </summary>
        public static Rectangle masseuse = new Rectangle(27 * Width, Row, Width, Height);

        /// <summary>
        /// The numbering carries on from the fields: index 28 gives x 448.
        /// </summary>
        public static Rectangle CostumeShopPerson()
        {
            return new Rectangle(28 * Width, Row, Width, Height);
        }

        public static Rectangle GetActivistMRect()
        {
            return new Rectangle(29 * Width, Row, Width, Height);
        }

        public static Rectangle GetDiceSmasherGuysRect()
        {
            return new Rectangle(30 * Width, Row, Width, Height);
        }

        public static Rectangle GetLarryGoogleRect()
        {
            return new Rectangle(31 * Width, Row, Width, Height);
        }

        public static Rectangle GetMonsterBargainsRectangle()
        {
            return new Rectangle(32 * Width, Row, Width, Height);
        }

        public static Rectangle GetWeeklyHunterRect()
        {
            // Index 33 gives x 528, so the strip covers pixels 0 to 543. A new frame would take
            // index 34.
            return new Rectangle(33 * Width, Row, Width, Height);
        }
    }
}
