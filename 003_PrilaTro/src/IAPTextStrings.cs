/*
 * Keeps purchase-dialog text fragments as static strings with English defaults, each overwritten
 * by CSVAssignmentIAPText with the reader's text for the key matching its name.
 */
namespace PrilaTro {
    static class IAPTextStrings {
        static internal void CSVAssignmentIAPText(CSVReader csv) {
            GoldForDice_Top = csv.getCorrectText("GoldForDice_Top");
            GoldFor1Dice_Mid = csv.getCorrectText("GoldFor1Dice_Mid");
            GoldForMultipleDice_Mid = csv.getCorrectText("GoldForMultipleDice_Mid");
            GoldForDice_Botton = csv.getCorrectText("GoldForDice_Botton");
            UncutDicePuchaseString = csv.getCorrectText("UncutDicePuchaseString");
            UncutDicePuchaseString2 = csv.getCorrectText("UncutDicePuchaseString2");
        }

        internal static string GoldForDice_Top = "Trade ";

        /// <summary>
        /// Singular and plural forms are separate fields, with no trailing space, unlike
        /// GoldForDice_Top, which ends with one, and GoldForDice_Botton, which starts with one.
        /// </summary>
        internal static string GoldFor1Dice_Mid = "Uncut die for";
        internal static string GoldForMultipleDice_Mid = "Uncut dice for";

        internal static string GoldForDice_Botton = " Gold";

        internal static string UncutDicePuchaseString = "Purchase ";
        internal static string UncutDicePuchaseString2 = "Uncut Dice";
    }
}
