/*
 * Sets up the home town screen; construction installs a new auto-hint manager for the given player
 * and font, while update and draw currently do nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;



namespace PrilaTro.Overworld
{
    class HomeTownManager
    {
        public bool RevealingNewBuilding;

        public HomeTownManager(Player localplayer, SpriteFont GameFont)
        {            
            CharacterSelect.SetNewAutoHintManager(localplayer, GameFont);  
        }//ctor Ends

        public void UpdateHomeTownManager()
        {
        }//UpdateHomeTownManager Ends

        public void DrawHomeTownManager()
        {
        }
    }
}
