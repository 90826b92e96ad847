/*
 * Returns early unless the leaderboard holds more than 200 people and the position is below 50.
 */
namespace PrilaTro.PVP_Mode
{
  internal class PVP_LeaderboardPromotionSystem
  {
    internal static void CheckForPromotionOrDemotion(
      int TotalPeopleInLeaderBoard,
      int PositionInLeaderBoard)
    {
      if (TotalPeopleInLeaderBoard <= 200 || PositionInLeaderBoard >= 50)
        return;
    }
  }
}
