namespace PrilaTro.SpiritWorld.SpiritWorldMenu
{
    /// <summary>
    /// Shows the missions of the Spirit World menu's current page: the mission table is filled
    /// first, then the page's rows are built from it.
    /// </summary>
    class MissionArrayDisplay_Manager
    {
        SpiritMissionsPage missionpage;

        public MissionArrayDisplay_Manager()
        {
            new SpiritWorldMissionArray().SpawnMissionDataArray();
            missionpage = new SpiritMissionsPage();
        }

        public void UpdateMissionArrayDisplayManager()
        {
            missionpage.UpdateMissionPage();
        }

        public void DrawMissionDisplayManager()
        {
            missionpage.DrawMissionPage();
        }
    }
}
