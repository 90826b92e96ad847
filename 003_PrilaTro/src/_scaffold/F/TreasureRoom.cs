// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class TreasureRoom
    {
        public bool RoomComplete;
        public int ScreenTimer;
        public float TargetWorldScaleAsDictatedByNumberOfTreasureChests;
        public void UpdateTreasureRoom(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, int SelectedLocalPlayerID, out bool SpawnCoins, out int ChestID, out Vector2 ChestLocation, out bool SpawnCoinsWithValues, SpriteFont GameFont, List<Coins> coins, int CascadeCoinsWaitingToBeSpawned) { SpawnCoins = default; ChestID = default; ChestLocation = default; SpawnCoinsWithValues = default; }
    }
}
