using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One opponent met in the arena (a hero or one of its monsters, in its owner's colour)
    /// walking across the screen along the scrolling dungeon's floor, with the owner's name over
    /// it. It walks from one edge to the other and is then free to be spawned again.
    /// </summary>
    public class WalkingCharacter
    {
        public OpponentData currOpponent;
        public bool currentlyActive;

        Hero hero;
        Monster monster;
        SmartObject character;
        bool FacingLeft;
        /// <summary>
        /// Holds the fading alpha of the name label.
        /// </summary>
        GameObject NameLabel = new GameObject();
        static float NameOffsetAboveHead = 30;
        /// <summary>
        /// Labels of walkers closer together than this dim, so they don't print over each other.
        /// </summary>
        static float LabelSpacing = 150;

        /// <summary>
        /// Returns false, and does nothing, while this walker is still on its way.
        /// </summary>
        public bool SpawnNewCharacterSimple()
        {
            if (currentlyActive)
            {
                return false;
            }

            float Width;
            if (currOpponent.isHero)
            {
                hero = new Hero(currOpponent.ID);
                character = hero;
                hero.scale = 4;
                hero.WalkSpeed = Game1.Rnd.Next(80, 300);
                Width = hero.CharacterWidth * hero.scale;
            }
            else
            {
                monster = new Monster(Game1.Rnd, 0, currOpponent.ID, false, 0);
                monster.SetFlightAndOrigin();
                character = monster;
                monster.scale = 4;
                monster.WalkSpeed = Game1.Rnd.Next(80, 300);
                Width = monster.CharacterWidth * monster.scale;
            }
            character.battledata.SecondaryColour = currOpponent.colour;

            // Half enter from the right facing left, half from the left.
            FacingLeft = Game1.Rnd.Next(0, 2) == 1;
            float FloorY = ScrollingDungeonController.ScrollingDungeonCenter.Y;
            if (FacingLeft)
            {
                character.vLocation = new Vector2(Game1.ReferenceScreenRes.X + Width, FloorY);
                character.TargetWorldPosition = new Vector2(-Width, FloorY);
            }
            else
            {
                character.vLocation = new Vector2(-Width, FloorY);
                character.TargetWorldPosition = new Vector2(Game1.ReferenceScreenRes.X + Width, FloorY);
            }
            character.AllowCharacterMovement = true;
            NameLabel.SetAlpha(false, 0, 1, 1);
            currentlyActive = true;
            return true;
        }

        public void UpdateWalkingCharacterSimple(float DeltaTime)
        {
            if (hero == character)
            {
                hero.UpdateCharacterPosition(DeltaTime);
            }
            else
            {
                monster.UpdateCharacterPosition(DeltaTime);
            }
            character.UpdateAnimation(DeltaTime);
            NameLabel.UpdateColours(DeltaTime);

            // Done once past the far edge.
            if (FacingLeft ? character.vLocation.X <= character.TargetWorldPosition.X : character.vLocation.X >= character.TargetWorldPosition.X)
            {
                currentlyActive = false;
            }
        }

        /// <summary>
        /// Dims this walker's name while another walker is close by, and brings it back once
        /// they have parted.
        /// </summary>
        public void SetTextAlphas(WalkingCharacter[] walkingCharacters)
        {
            bool Crowded = false;
            foreach (WalkingCharacter other in walkingCharacters)
            {
                if (other != this && other.currentlyActive && Math.Abs(other.character.vLocation.X - character.vLocation.X) < LabelSpacing)
                {
                    Crowded = true;
                }
            }
            float TargetAlpha = Crowded ? 0.3f : 1f;
            if (NameLabel.fTargetAlpha != TargetAlpha)
            {
                NameLabel.SetAlpha(true, 0.3f, NameLabel.fAlpha, TargetAlpha);
            }
        }

        public void DrawWalkingCharacter(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            if (currentlyActive)
            {
                TextFunctions.DrawJustifiedText(currOpponent.name, 2, character.vLocation - new Vector2(0, character.DrawRect.Height * character.scale + NameOffsetAboveHead), Color.White, NameLabel.fAlpha, GameFont, pointspritebatchtoplayer, true, true);
                character.SimpleDrawCharacter(pointspritebatchtoplayer, SpriteSheet, false, FacingLeft);
            }
        }
    }
}
