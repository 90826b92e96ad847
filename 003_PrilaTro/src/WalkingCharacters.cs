/*
 * Manages a fixed pool of walking characters, one slot per possible PVP opponent, that spawn on a
 * random timer, move and are drawn each frame. SetUpWalkingCharacters must run first, because the
 * other methods use the array it creates.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace PrilaTro
{
    class WalkingCharacters
    {
        WalkingCharacter[] walkingCharacters;

        float SpawnTimer;

        public void SetUpWalkingCharacters()
        {
            // One slot per PVPStructManager.maxSize; only the first oppDatas.Count slots get an
            // opponent and can spawn.
            walkingCharacters = new WalkingCharacter[PVPStructManager.maxSize];

            for (int i = 0; i < walkingCharacters.Length; i++)
            {
                walkingCharacters[i] = new WalkingCharacter();
                if (i < PVPStructManager.oppDatas.Count)
                {
                    walkingCharacters[i].currOpponent = PVPStructManager.oppDatas[i];
                }
            }
        }

        public void UpdateWalkingCharacters(float DeltaTime)
        {
            SpawnCharacters(DeltaTime);

            for ( int i = 0; i < walkingCharacters.Length; i++ )
            {
                if ( walkingCharacters[i].currentlyActive )
                {
                    walkingCharacters[i].UpdateWalkingCharacterSimple(DeltaTime);
                    // SetTextAlphas receives the whole pool, active slots and inactive ones alike.
                    walkingCharacters[i].SetTextAlphas(walkingCharacters);
                }
            }

        }

        void SpawnCharacters(float DeltaTime)
        {
            SpawnTimer -= DeltaTime;
            if (SpawnTimer < 0)
            {
                // Equals 1 while the array still has maxSize slots, making the draw Next(2, 51);
                // scaled by 0.05, a draw of 20 waits 1.0 before the next spawn.
                int ExtraTime = PVPStructManager.maxSize / walkingCharacters.Length;
                SpawnTimer = Game1.Rnd.Next(1 + ExtraTime, 50 + ExtraTime);
                SpawnTimer *= 0.05f;


                bool SpawnedACharacter = false;
                // Starts at a random slot and walks upward, making no further attempts after the
                // first successful spawn; slots below the start are not tried this round, and a
                // start at or past oppDatas.Count spawns nothing.
                for (int i = Game1.Rnd.Next(0, walkingCharacters.Length); i < walkingCharacters.Length; i++)
                {
                    if (!SpawnedACharacter && i < PVPStructManager.oppDatas.Count)
                    {
                        SpawnedACharacter = walkingCharacters[i].SpawnNewCharacterSimple();
                        walkingCharacters[i].currOpponent = PVPStructManager.oppDatas[i];
                    }
                }
            }
        }

        public void DrawWalkingCharacters(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            foreach (WalkingCharacter wc in walkingCharacters)
            {
                // Every slot is passed to DrawWalkingCharacter, active or not.
                wc.DrawWalkingCharacter(pointspritebatchtoplayer, SpriteSheet, GameFont);
            }
        }
    }

    class SelectCharacterOrMonsterOverlay
    {
    }
}
