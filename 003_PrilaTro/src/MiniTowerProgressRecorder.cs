namespace PrilaTro
{
    /// <summary>
    /// Records the climb of the tower now running. The heroes share the tower's floors: each goes
    /// on from the floor the last one fell on, and the tower's flag (Player.RiskyTowerFlagPosition)
    /// marks the floor reached. StartingFloor is the floor the hero now climbing came in on, -1
    /// until they reach their first floor.
    /// </summary>
    public static class MiniTowerProgressRecorder
    {
        internal static int StartingFloor = -1;

        public static void ResetTower()
        {
            StartingFloor = -1;
            Player.RiskyTowerFlagPosition = 0;
        }

        /// <summary>
        /// Called as the hero enters each battle floor: the floors below it count as cleared, and
        /// the hero's own record keeps the highest of them.
        /// </summary>
        public static void SetTowerResults(Hero hero)
        {
            if (StartingFloor < 0)
            {
                StartingFloor = Game1.CurrentRoom;
            }
            Player.RiskyTowerFlagPosition = Game1.CurrentRoom;
            hero.RiskyTowerProgress = System.Math.Max(hero.RiskyTowerProgress, Game1.CurrentRoom - 1);
        }
    }
}
