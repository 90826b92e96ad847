// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;

namespace PrilaTro
{
    public static class GameBalancing_PVPDiceVallidator
    {
        public static void GetDefrostedDice(int p0, int p1, DateTime p2, DateTime p3, out float hoursSinceLastBattle, out int p5, out bool playerDiceDataInvalid) { hoursSinceLastBattle = default; p5 = default; playerDiceDataInvalid = default; }
        public static byte GetFrozenDiceBaseLineValue(int p0) { return default; }
        public static int HoursPerDefrostCycle;
        public static void SetUpOpponentDataAfterBattle() { }
        public static void SetUpPlayerDiceDataForUploadAfterBattle() { }
    }
}
