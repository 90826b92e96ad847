// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class ResultsScreenController
    {
        public void SetUpResultsController(Hero p0, int[] MonstersSeenThisRound_Temp, int[] MonstersCapturedThisRound_Temp, Player localplayer, ScrollingBackground scrollingbackgroundformenu, int[] MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp, List<Vector3> MonstersCapturedSecondaryColours_Temp, List<int> IDForMonstersCaptured_SecondaryColour, SmartObject[] monsters, Game1 p9) { }
        public static bool SomethingLevelledUp;
        public void DrawResultsController(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer) { }
    }
}
