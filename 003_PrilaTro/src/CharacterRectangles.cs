// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public static class CharacterRectangles
    {
        public static Rectangle ActivistJ;
        public static Rectangle Architect;
        public static Rectangle Biologist;
        public static Rectangle CaptureDiceGuy;
        public static Rectangle CinemaUsher;
        public static Rectangle ConventionGirl;
        public static Rectangle CostumeShopPerson() { return default; }
        public static Rectangle CryoPerson;
        public static Rectangle DiceBuilder;
        public static Rectangle DiceOlogistShopGuy;
        public static Rectangle DyeGuy;
        public static Rectangle GetActivistMRect() { return default; }
        public static Rectangle GetDiceSmasherGuysRect() { return default; }
        public static Rectangle GetLarryGoogleRect() { return default; }
        public static Rectangle GetMonsterBargainsRectangle() { return default; }
        public static Rectangle GetWeeklyHunterRect() { return default; }
        public static Rectangle GrowthChamberGuy;
        public static Rectangle HallOfRecordsPerson;
        public static Rectangle ItemsKid;
        public static Rectangle JobCenterPerson;
        public static Rectangle KingdomOfCourage;
        public static Rectangle KongAnts;
        public static Rectangle MinerGuy;
        public static Rectangle MonsterHunter;
        public static Rectangle MonsterpediaPerson;
        public static Rectangle OfficerJoe;
        public static Rectangle PunkRockClubGuy;
        public static Rectangle QuestFreedomFighter;
        public static Rectangle ShopKeeper;
        public static Rectangle ShopKeeperWife;
        public static Rectangle StickerMuseeumPerson;
        public static Rectangle Teacher;
        public static Rectangle YardSalePerson;
        public static Rectangle masseuse;
    }
}
