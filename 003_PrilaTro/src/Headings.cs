/*
 * Stores screen heading texts and cloud-save prompts as public static strings whose initializers
 * give English defaults, later overwritten by CSVAssignmentHeadings from a CSVReader. The method
 * looks up each field with a key identical to the field's name and assigns the result. After it
 * runs, every listed field holds csv.getCorrectText's answer rather than its default. Code that
 * reads a heading before that call sees the default text.
 */
namespace PrilaTro {
    static class Headings {
        /// <summary>
        /// Runs the lookups in field order, so an exception from one leaves earlier fields already
        /// replaced and later ones unchanged. The key literals must stay as written, for example
        /// "Heading_coudsave" and "Heading_FuseMOnsters", even if the field names change, because
        /// they are what the reader is asked for.
        /// </summary>
        static internal void CSVAssignmentHeadings(CSVReader csv) {
            Heading_Train_ToBattle = csv.getCorrectText("Heading_Train_ToBattle");
            Heading_Train_Shop = csv.getCorrectText("Heading_Train_Shop");
            Heading_LevelSelect = csv.getCorrectText("Heading_LevelSelect");
            Heading_monsterpedia = csv.getCorrectText("Heading_monsterpedia");
            Heading_achievments = csv.getCorrectText("Heading_achievments");
            Heading_coudsave = csv.getCorrectText("Heading_coudsave");
            Heading_manual = csv.getCorrectText("Heading_manual");
            Heading_Credits = csv.getCorrectText("Heading_Credits");
            Heading_options = csv.getCorrectText("Heading_options");
            Heading_WorldMap = csv.getCorrectText("Heading_WorldMap");
            Heading_SelectHero = csv.getCorrectText("Heading_SelectHero");
            Heading_SelectMonster = csv.getCorrectText("Heading_SelectMonster");
            Heading_ReleaseMonster = csv.getCorrectText("Heading_ReleaseMonster");
            Heading_SelectDice = csv.getCorrectText("Heading_SelectDice");
            Heading_DiceoPedia = csv.getCorrectText("Heading_DiceoPedia");
            Heading_SelectCaptureDice = csv.getCorrectText("Heading_SelectCaptureDice");
            Heading_FuseMOnsters = csv.getCorrectText("Heading_FuseMOnsters");
            Heading_SelectItems = csv.getCorrectText("Heading_SelectItems");
            // opponent lies outside the Heading_ naming but is loaded the same way, with the key
            // "opponent".
            opponent = csv.getCorrectText("opponent");

            PreviousRevengeBattles = csv.getCorrectText("PreviousRevengeBattles");
            TimeRemainingForRevenge = csv.getCorrectText("TimeRemainingForRevenge");


            CloudSaveSetUp = csv.getCorrectText("CloudSaveSetUp");
            CloudSaveReminder1 = csv.getCorrectText("CloudSaveReminder1");


        }

        public static string Heading_Train_ToBattle = "Transiting to battle";
        public static string Heading_Train_Shop = "Prepare for quest";
        public static string Heading_LevelSelect = "Select a Quest";
        public static string Heading_monsterpedia = "Monsterpedia";
        public static string Heading_achievments = "ACHIEVEMENTS";
        public static string Heading_coudsave = "CLOUD SAVE";
        public static string Heading_manual = "MANUAL";
        public static string Heading_Credits = "Credits";
        public static string Heading_options = "Options";
        public static string Heading_WorldMap = "World Map";
        public static string Heading_SelectHero = "Select a Hero";
        public static string Heading_SelectMonster = "Select Monsters";
        public static string Heading_ReleaseMonster = "Release A Monster";
        public static string Heading_SelectDice = "customize dice";
        public static string Heading_DiceoPedia = "Dice-O-Pedia";
        public static string Heading_SelectCaptureDice = "accumulate Capture Dice";
        public static string Heading_FuseMOnsters = "Enhance with DNA";
        public static string Heading_SelectItems = "Items";
        public static string opponent = "opponent";

        public static string PreviousRevengeBattles = "Active Revenge Battles";
        public static string TimeRemainingForRevenge = "Expires";



        /// <summary>
        /// The default text uses '~' between its sentences. The character is part of the stored
        /// string, and text loaded from the reader replaces the whole string, '~' included.
        /// </summary>
        public static string CloudSaveSetUp = "You should consider backing up your progress to the cloud. ~Using the cloud save feature allows you to recover your data should anything bad happen to your game save, or your device.~This can be done through the options screen, would you like to go there now?";
        public static string CloudSaveReminder1 = "Would you like to take this opportunity to back up your data to the cloud? This will overwrite your previously backed up data.";







    }

}
