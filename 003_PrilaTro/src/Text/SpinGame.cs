/*
 * Supplies labels for the four spin outcomes and their reward messages as static strings with
 * English defaults. CSVAssignmentSpinGameStrings overwrites them from a CSVReader.
 */
namespace PrilaTro.Text
{
    class SpinGame
    {
         internal static string SpinGameObjective4_1_Respin = "Spin Again";
         internal static string SpinGameObjective1_1_Nothing = "No Reward";
         internal static string SpinGameObjective2_1_Stamina = "Air ship";
         internal static string SpinGameObjective3_1_Gold = "Gold";

        //// reward messages

         internal static string SpinGameWonGold1 = "You have won ";
         /// <summary>
         /// The two gold parts carry a trailing and a leading space so that text placed between
         /// them stays separated: "You have won " + 50 + " gold coins!" reads "You have won 50 gold
         /// coins!". Loaded CSV text needs the same spaces for the same result.
         /// </summary>
         internal static string SpinGameWonGold2 = " gold coins!";

         internal static string SpinGameWonStamina = "Airship Fast Travel Ticket Won!";
         internal static string SpinGameWonStamina2 = "Waiting time removed...Ready to battle again!";


         internal static string SpinGameWonRespin = "Spin again!";
         internal static string SpinGameWonNothing = "No Reward";
         internal static string SpinGameWonNothing1 = "Better luck next time";

        /// <summary>
        /// Assigns the objectives in 1 to 4 order, though Respin is declared first. The order has
        /// no effect, since each field is set on its own.
        /// </summary>
        internal static void CSVAssignmentSpinGameStrings(CSVReader csv)
        {
             SpinGameObjective1_1_Nothing = csv.getCorrectText("SpinGameObjective1_1_Nothing");
             SpinGameObjective2_1_Stamina = csv.getCorrectText("SpinGameObjective2_1_Stamina");
             SpinGameObjective3_1_Gold = csv.getCorrectText("SpinGameObjective3_1_Gold");
             SpinGameObjective4_1_Respin = csv.getCorrectText("SpinGameObjective4_1_Respin");

             SpinGameWonGold1 = csv.getCorrectText("SpinGameWonGold1");
             SpinGameWonGold2 = csv.getCorrectText("SpinGameWonGold2");

             SpinGameWonStamina = csv.getCorrectText("SpinGameWonStamina");
             SpinGameWonStamina2 = csv.getCorrectText("SpinGameWonStamina2");

             SpinGameWonRespin = csv.getCorrectText("SpinGameWonRespin");
             SpinGameWonNothing = csv.getCorrectText("SpinGameWonNothing");
             SpinGameWonNothing1 = csv.getCorrectText("SpinGameWonNothing1");
        }
    

    }
}
