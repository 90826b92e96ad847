namespace PrilaTro
{
    /// <summary>
    /// The keeper standing at a town building, which picks the hint the keeper's bubble gives. Pieces
    /// without a keeper of their own keep the first value, which gives no bubble.
    /// </summary>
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
