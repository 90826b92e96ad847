
namespace PrilaTro
{
    /// <summary>
    /// The banner naming whose turn it is: the party's, or the enemy's with the name of the
    /// monster rolling (Game1.CurrentAttackingMonsterName; NameJustChanged marks a new name).
    /// </summary>
    public class TurnBanners
    {
        public static bool NameJustChanged;

        internal bool PlayerBannerShowing;
        internal bool EnemyBannerShowing;
        internal string EnemyName = "";

        /// <summary>
        /// Brings the party's (PlayerTurn) or the enemies' banner on, or takes it off (LeaveScreen).
        /// </summary>
        public void SetTurnBannerTransition(bool PlayerTurn, bool LeaveScreen)
        {
            if (PlayerTurn)
            {
                PlayerBannerShowing = !LeaveScreen;
                if (!LeaveScreen)
                {
                    EnemyBannerShowing = false;
                }
            }
            else
            {
                EnemyBannerShowing = !LeaveScreen;
                if (!LeaveScreen)
                {
                    PlayerBannerShowing = false;
                }
                if (NameJustChanged)
                {
                    EnemyName = Game1.CurrentAttackingMonsterName;
                    NameJustChanged = false;
                }
            }
        }

        public void forceresetallturnbannersAtStartOfSCreen()
        {
            PlayerBannerShowing = false;
            EnemyBannerShowing = false;
            NameJustChanged = false;
        }
    }
}
