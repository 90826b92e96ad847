/*
 * One row of a mission page. It creates two mission icons and forwards update and draw to each in
 * order.
 */
using PrilaTro.SaveSystem;
using PrilaTro.CombatEncounter;

namespace PrilaTro.SpiritWorld.SpiritWorldMenu
{
    class SpiritWorldMissionRow
    {
        private SpiritModeMissionIcon[] missionicons;

        public SpiritWorldMissionRow(int IndexForThisRow,int Page)
        {

            // Every row gets two icons, whatever its index or page.
            missionicons = new SpiritModeMissionIcon[2];

            for (int i = 0; i < missionicons.Length; i++)
            {
                missionicons[i] = new SpiritModeMissionIcon();

            }
        }

        public void UpdateMissionRow()
        {
            for (int i = 0; i < missionicons.Length; i++)
            {
                missionicons[i].UpdateMissionIcon();
            }
        }

        public void DrawMissionRow()
        {
            for (int i = 0; i < missionicons.Length; i++)
            {
                missionicons[i].DrawMissionIcon();
            }
        }
    }
}
