/*
 * Holds the update and draw hooks for one mission icon. Both have empty bodies, so calling them
 * has no effect.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.SaveSystem;
using PrilaTro.CombatEncounter;


namespace PrilaTro.SpiritWorld.SpiritWorldMenu
{
    class SpiritModeMissionIcon
    {
        public void UpdateMissionIcon()
        {

        }

        public void DrawMissionIcon()
        {

        }


    }
}
