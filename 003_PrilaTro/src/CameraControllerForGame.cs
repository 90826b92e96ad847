/*
 * Frames the battle camera by measuring a left edge, a right edge and a tallest height from the
 * characters on screen, then turning them into a world midpoint and zoom. Each camera-setting
 * method gathers those three values and hands them to SetCameraLocations, which alone writes to
 * Game1 through SetWorldOriginAndScale. Party members are reached through
 * hero.PetMonstersAssignToParty_IndexFromPetMonsters, where a slot of -1 is empty and any other
 * value indexes hero.PetMonsters. GetCharacterSelectedForAttackTarget does not move the camera; it
 * picks which party member is marked as the attack target.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
namespace PrilaTro
{
    internal class CameraControllerForGame
    {
        internal static void SetCameraPositionForEntireScreen( Hero hero,  SmartObject[] Monsters,  List<Coins> coins )
        {
            float MaxHeight = 0f;
            // The hero's left edge is its centre X minus half its scaled width. The height starts
            // at half the hero's scaled height and, unlike pets and monsters, leaves out flight
            // height.
            float LeftPoint = hero.vLocation.X - hero.DrawRect.Width * hero.scale * 0.5f;
            MaxHeight = hero.DrawRect.Height * hero.scale * 0.5f;
            // Only living party pets widen the frame to the left or raise the height. For pets,
            // the height includes scaled FlightHeight.
            for ( int index = 0; index < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; index++ ) {
                if ( hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] > -1 && hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.battledata.Health > 0 ) {
                    float LeftXLoc = hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.vLocation.X - hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.DrawRect.Width * hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.scale * 0.5f;
                    LeftPoint = Math.Min( LeftPoint, LeftXLoc );
                    float Height = hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.DrawRect.Height * hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.scale + hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.FlightHeight * hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.scale;
                    MaxHeight = Math.Max( MaxHeight, Height );
                }
            }
            // Starting the right edge 10 units past the left keeps the span positive even when no
            // monster is alive, so the width division in SetCameraLocations is never by zero here.
            float RightPoint = LeftPoint + 10;
            for ( int index = 0; index < Monsters.Length; index++ ) {
                if ( Monsters[index].battledata.Health > 0 ) {
                    float RightXLoc = Monsters[index].vLocation.X + Monsters[index].DrawRect.Width * Monsters[index].scale * 0.5f;
                    RightPoint = Math.Max( RightPoint, RightXLoc );
                    float Height = Monsters[index].DrawRect.Height * Monsters[index].scale + Monsters[index].FlightHeight * Monsters[index].scale;
                    MaxHeight = Math.Max( MaxHeight, Height );
                }
            }
            // Active coins can stretch the span on either side but never change the height.
            foreach ( Coins coin in coins ) {
                if ( coin.bActive ) {
                    LeftPoint = Math.Min( LeftPoint, coin.vLocation.X );
                    RightPoint = Math.Max( RightPoint, coin.vLocation.X );
                }
            }
            SetCameraLocations( LeftPoint, RightPoint, MaxHeight );
            // After the update, the target zoom Z is capped at 1, so this whole-screen view never
            // ends closer than scale 1.
            if ( Game1.TargetWorldOriginandScale.Z > 1 ) {
                Game1.TargetWorldOriginandScale.Z = 1;
            }
        }
        internal static void SetCameraForTwoSmartObjects( SmartObject Character1, SmartObject Charater2 )
        {
            // Height and left edge for each object follow the same formulas as the other methods:
            // scaled draw height plus scaled flight height, and centre X minus half the scaled
            // width.
            float HighestPoint = Character1.DrawRect.Height * Character1.scale + Character1.FlightHeight * Character1.scale;
            float LeftPoint = Character1.vLocation.X - Character1.DrawRect.Width * 0.5f * Character1.scale;
            float LeftPointCompare1 = Character1.vLocation.X - Character1.DrawRect.Width * 0.5f * Character1.scale;
            float c2 = Charater2.DrawRect.Height * Charater2.scale + Charater2.FlightHeight * Charater2.scale;
            float f5 = Charater2.vLocation.X - Charater2.DrawRect.Width * 0.5f * Charater2.scale;
            float LeftPointCompare2 = Charater2.vLocation.X - Charater2.DrawRect.Width * 0.5f * Charater2.scale;
            SetCameraLocations( Math.Min( LeftPoint, f5 ), Math.Max( LeftPointCompare1, LeftPointCompare2 ), Math.Max( c2, HighestPoint ) );
        }
        internal static SmartObject GetCharacterSelectedForAttackTarget( Hero hero )
        {
            // Defaults to the hero. If the hero is not flagged as targeted, every party slot is
            // checked and the last flagged pet in slot order replaces it, with no health check.
            SmartObject smartObject = hero;
            if ( hero.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player == false ) {
                for ( int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++ ) {
                    if ( hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1 && hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] ].petmonster.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player == true ) {
                        smartObject = hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] ].petmonster;
                    }
                }
            }
            return smartObject;
        }
        internal static void SetCameraPositionForAttackers( Hero hero, SmartObject[] Monsters )
        {
            // Both values stay 0 unless someone is acting; the hero only sets them if it is taking
            // its turn now.
            float LeftPoint = 0;
            float HighestPoint = 0;
            if ( hero.battledata.IsTakingTurnNow ) {
                LeftPoint = hero.vLocation.X - hero.scale * hero.DrawRect.Width * 0.5f;
                HighestPoint = hero.scale * hero.DrawRect.Height;
            }
            // A living pet taking its turn overwrites the left edge, so with several the last one
            // in slot order wins, while the height keeps the maximum.
            for ( int index = 0; index < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; index++ ) {
                if ( hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] > -1 && hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.battledata.Health > 0 && hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.battledata.IsTakingTurnNow ) {
                    LeftPoint = hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.vLocation.X - hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.scale * hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.DrawRect.Width * 0.5f;
                    float Height = hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.scale * hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.DrawRect.Height + hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.scale * hero.PetMonsters[ hero.PetMonstersAssignToParty_IndexFromPetMonsters[index] ].petmonster.FlightHeight;
                    HighestPoint = Math.Max( HighestPoint, Height );
                }
            }
            float RightPoint = 0;
            // The right edge comes from the last living monster flagged HiddenSelectedForAttack.
            for ( int index = 0; index < Monsters.Length; index++ ) {
                if ( Monsters[index].battledata.Health > 0 && Monsters[index].HiddenSelectedForAttack ) {
                    RightPoint = Monsters[index].vLocation.X + Monsters[index].DrawRect.Width * Monsters[index].scale * 0.5f;
                    float Height = Monsters[index].FlightHeight * Monsters[index].scale + Monsters[index].DrawRect.Height * Monsters[index].scale;
                    HighestPoint = Math.Max( HighestPoint, Height );
                }
            }
            // During multi-target dice attacks or poison, the camera is left where it is.
            if ( !Game1.MultiTargetDiceAttack && !Game1.MultiTargetDicePoison ) {
                SetCameraLocations( LeftPoint, RightPoint, HighestPoint );
            }
        }

        internal static void SetCameraLocations( float LeftPoint, float RightPoint, float HighestPoint )
        {
            // While CompletedLevelsPerArea[0] is 0, the camera is not moved at all.
            if ( Player.CompletedLevelsPerArea[0] != 0 ) {
                HighestPoint *= Game1.ScreenRatioUpwardsMultiplier.Y;
                // Zoom is the smaller of a width fit (1024 over the span) and a height fit (600,
                // or 450 during a boss, over the scaled height), then reduced to 80%. Example:
                // left 100 and right 612 give midpoint 356 and width fit 2. Height 200 with a Y
                // multiplier of 1.5 becomes 300, giving height fit 2, so zoom is 2 × 0.8 = 1.6.
                float MidPoint = LeftPoint + ( RightPoint - LeftPoint ) * 0.5f;
                float numerator = 1024f / ( RightPoint - LeftPoint );
                float DenominatorArg1 = 600;
                if ( Game1.BossActiveNow ) {
                    DenominatorArg1 = 450;
                }
                float denominator = DenominatorArg1 / HighestPoint;
                numerator = Math.Min( denominator, numerator );
                numerator *= 0.8f;
                // Only X and zoom change. The target's current Y is passed back unchanged, and the
                // current WorldOriginandScale is given as the starting value.
                Game1.SetWorldOriginAndScale( Game1.WorldOriginandScale, new Vector3( MidPoint, Game1.TargetWorldOriginandScale.Y, numerator ), 4.5f );
            }
        }
    }
}
