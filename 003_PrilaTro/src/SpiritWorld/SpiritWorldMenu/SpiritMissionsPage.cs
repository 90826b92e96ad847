/*
 * One mission page of the spirit world menu. It builds a row for each mission row counted on the
 * static current page, then forwards update and draw to each row in index order.
 */
using PrilaTro.SaveSystem;
using PrilaTro.CombatEncounter;

namespace PrilaTro.SpiritWorld.SpiritWorldMenu
{
    class SpiritMissionsPage
    {
        SpiritWorldMissionRow[] missionrow;


        public SpiritMissionsPage()
        {
            // The row count and the page are read once here. Changing MissionPage later doesn't
            // rebuild this page.
            missionrow = new SpiritWorldMissionRow[SpiritWorldMissionArray.GetNumberOfMissionRowsForThisPageOfTheSpiritWorld(SpiritWorldMenuManager.MissionPage)];

            for (int i = 0; i < missionrow.Length; i++)
            {
                missionrow[i] = new SpiritWorldMissionRow(i, SpiritWorldMenuManager.MissionPage);
            }
        }

        public void UpdateMissionPage()
        {
            for (int i = 0; i < missionrow.Length; i++)
            {
                missionrow[i].UpdateMissionRow();
            }
        }

        public void DrawMissionPage()
        {
            for (int i = 0; i < missionrow.Length; i++)
            {
                missionrow[i].DrawMissionRow();
            }
        }
    }
}
