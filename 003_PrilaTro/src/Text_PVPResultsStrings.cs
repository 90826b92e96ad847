/*
 * Chooses, with equal chance, one of ten stolen-dice result phrases from the AllGameText string
 * fields and returns it for display.
 */
namespace PrilaTro
{
    class Text_PVPResultsStrings
    {
        internal static string GetStringForStealingDice()
        {
            // Starts from the case 0 phrase so the variable is definitely assigned before the
            // switch; every value the random call can produce is also covered below.
            string phraseToPrint = AllGameText.PVPResults_TakenEnemy;
            // Next's upper bound is exclusive, so rndNum runs from 0 to 9, matching cases 0
            // through 9 with no value falling outside the switch.
            int rndNum = Game1.Rnd.Next(0, 10);
            switch (rndNum)
            {
                case 0:
                    phraseToPrint = AllGameText.PVPResults_TakenEnemy;
                    break;
                case 1:
                    phraseToPrint = AllGameText.PVPResults_EmbezzledOpponent;
                    break;
                case 2:
                    phraseToPrint = AllGameText.PVPResults_LiftedRival;
                    break;
                case 3:
                    phraseToPrint = AllGameText.PVPResults_HijackedFoe;
                    break;
                case 4:
                    phraseToPrint = AllGameText.PVPResults_NabbedChallenger;
                    break;
                case 5:
                    phraseToPrint = AllGameText.PVPResults_RobbedAdversary;
                    break;
                case 6:
                    phraseToPrint = AllGameText.PVPResults_SnatchedAntagonist;
                    break;
                case 7:
                    phraseToPrint = AllGameText.PVPResults_MisappopriatedCompetitor;
                    break;
                case 8:
                    phraseToPrint = AllGameText.PVPResults_DivertedArchEnemy;
                    break;
                case 9:
                    phraseToPrint = AllGameText.PVPResults_CollectedNamesis;
                    break;
            }//end of rng switch
            return phraseToPrint;
        }
    }
}
