namespace PrilaTro
{
    public enum ActiveTutorialMode
    {
        None,
        CaptureDiceGameDemo01,
        EnemyFirstAttackOnPlayer,
        EnemyRollAsManyDice,
        EnemyRollsAOneHold,
        Menu_AssignMonster03_TapTheMOnsterPen,
        Menu_CaptureDice02_TapCaptureDice,
        Menu_CaptureDice03_BuildCaptureDice,
        Menu_CaptureDice04_BuildCaptureDiceSummary,
        Menu_DiceSmasher1_SelectInventory,
        Menu_DiceSmasher2_TAP_GoToSmasher,
        Menu_DiceSmasher6_Summary,
        Menu_RevealEcoHouse02_ScrollToHouse,
        Menu_RevealEcoHouse03_BuildHouse,
        Menu_SelectDice,
        Menu_TownRevealClickToTown,
        Menu_TownReveal_ExplainClickOnBuilding,
        Menu_TownReveal_IntroduceTown,
        Menu_TownReveal_IntroduceTown2,
        Menu_TownReveal_Repaired,
        Menu_TownReveal_WaitClickOnAreaName,
        Menu_TownReveal_WaitToReturnToMapView,
    }
}
