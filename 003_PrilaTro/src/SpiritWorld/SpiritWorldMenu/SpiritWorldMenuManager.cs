/*
 * Top of the spirit world menu. It owns one mission display manager and forwards each update and
 * draw call to it. It also holds the static current page number that the mission page and the
 * mission array read.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.CombatEncounter;
using PrilaTro.SaveSystem;
using PrilaTro.Journal;

namespace PrilaTro.SpiritWorld.SpiritWorldMenu
{
    class SpiritWorldMenuManager
    {

        /// <summary>
        /// Static current page. SpiritMissionsPage reads it only in its constructor.
        /// </summary>
        internal static int MissionPage = 0;
        MissionArrayDisplay_Manager missiondisplay;


        public SpiritWorldMenuManager()
        {
             missiondisplay = new MissionArrayDisplay_Manager();
        }

        public void UpdateSpiritWorldMenuManager()
        {
            missiondisplay.UpdateMissionArrayDisplayManager();
        }

        public void DrawSpiritWorldMenuManager()
        {
            missiondisplay.DrawMissionDisplayManager();
        }
    }
}
