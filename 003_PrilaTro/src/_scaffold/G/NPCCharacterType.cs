// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum NPCCharacterType
    {
        Architect,
        CaptureDiceGuy,
        CinemaPerson,
        ConventionGirl,
        CostumeShopPerson,
        CryoPerson,
        DaceSmasherGuy,
        DiceBuilder,
        DiceOlogistShopGuy,
        DyeGuy,
        EcoActivistGirl,
        GrowthChamberGuy,
        HallOfRecordsPerson,
        Hero,
        ItemsKid,
        JobCenterPerson,
        LarryFromGoogle,
        MinerGuy,
        MonsterBargainGirl,
        MonsterHunter,
        MonsterpediaPerson,
        OfficerJoe,
        PetMonsterKeeper,
        PunkRockClubGuy,
        QuestFreedomFighter,
        ShopKeeperWife,
        StickerMuseeumPerson,
        YardSalePerson,
        masseuse,
    }
}
