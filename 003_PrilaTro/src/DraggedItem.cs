/*
 * Extends GameObject with the state of an item being dragged: its target and starting positions, a
 * tolerance around the target, and whether a drag is active.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace PrilaTro
{
    class DraggedItem : GameObject
    {

        Vector2 TargetPosition;
        Vector2 OriginalPosition;
        Vector2 TargetTollerance;
        bool DragActive;
        public void CreateNewDragItem()
        { }

        /// <summary>
        /// Receives the current touch points as an array, one Vector2 per touch.
        /// </summary>
        public void UpdateDragItem(Vector2[] MultiTouchTouchLocations)
        { }

        public void DrawDragItem()
        { }
    }
}
