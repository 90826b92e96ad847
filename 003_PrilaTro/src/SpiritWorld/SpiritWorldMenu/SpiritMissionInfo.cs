namespace PrilaTro.SpiritWorld.SpiritWorldMenu
{
    /// <summary>
    /// One Spirit World mission of the shared table (behind FlagSettings.Feature_SpiritWorldDisabled):
    /// the page it is listed on, its icons and four values. Only the page is read so far.
    /// </summary>
    class SpiritMissionInfo
    {
        public int MissionPage;

        public SpiritMissionInfo(int _MissionPage, int[] MissionIcons, int Value1, int Value2, int Value3, int Value4)
        {
            MissionPage = _MissionPage;
        }
    }
}
