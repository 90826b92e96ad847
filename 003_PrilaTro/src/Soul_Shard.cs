/*
 * Soul_Shard is a GameObject subclass with an empty constructor, so all of its state and behaviour
 * come from GameObject.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
    {
    class Soul_Shard : GameObject
        {
        public Soul_Shard()
            {
            }
        }
    }
