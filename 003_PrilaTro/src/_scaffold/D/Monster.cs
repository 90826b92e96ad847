// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;
using System.IO;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Monster : SmartObject
    {
        public Monster(Random rnd, int p1, int Monster_ID, bool p3, int p4) { }
        public bool CharacterIsWaitingForRevivalFromPoisonMessage;
        public int CharacterWidth;
        public static bool DrawHealthBarsForMonsters;
        public void DrawSmartObject(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteBatch spritebatch, SpriteFont GameFont, int p4, Texture2D HUDSheet) { }
        public bool Falling;
        public float FlightSinMultiplierX;
        public float FlightSinMultiplierY;
        public float FlightSinValueX;
        public float FlightSinValueY;
        public bool Flying;
        public void GenericSmartObjectUpdate(float DeltaTime) { }
        public void LoadServer(BinaryReader p0) { }
        public bool MonsterSelected;
        public void PokeSpawn(bool p0) { }
        public int Rank_WorstZero_S5;
        public void SaveStreamForServer(BinaryWriter p0) { }
        public void SetFlightAndOrigin() { }
        public void SetMonsterData(int p0, Random rnd) { }
        public void UpdateBattleData() { }
        public void UpdateCharacterPosition(float p0) { }
        public void UpdateFlightSin(float DeltaTime) { }
        public float WalkSpeed;
    }
}
