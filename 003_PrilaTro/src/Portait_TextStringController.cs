namespace PrilaTro
{
    /// <summary>
    /// The two lines drawn over each results-screen XP bar: the character's level, and its XP
    /// into this level out of the XP the next level needs. TextAlphaObject fades both lines,
    /// PrimaryStringScaleMult enlarges the level line and ScaleMod the portraits.
    /// </summary>
    public static class Portait_TextStringController
    {
        public static int PrimaryStringScaleMult = 1;
        public static float ScaleMod = 1f;
        public static GameObject TextAlphaObject = new GameObject();

        public static string GetString(BattleData battledata)
        {
            return AllGameText.CharacterLevelBar_Level + battledata.CurrentXPLevel;
        }

        public static string GetSecondStringString(BattleData battledata)
        {
            return battledata.CurrentXPProgressInToThisLevel + "/" + XPBar.GetXPTargetForNextLevel(battledata.CurrentXPLevel);
        }
    }
}
