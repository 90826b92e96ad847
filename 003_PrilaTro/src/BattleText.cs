/*
 * Holds battle-screen, hero fatigue and revive texts as static strings that start with English
 * defaults and are replaced from a CSVReader. Each field's initializer supplies its value until
 * CSVAssignmentBattleTextStrings runs. That method overwrites every field with csv.getCorrectText
 * called on a key spelled the same as the field name. Nothing else in the class changes the
 * strings, so after loading their content depends entirely on what the reader returns.
 */
namespace PrilaTro {
    class BattleText {
        /// <summary>
        /// Assigns the fields one after another, so if a lookup throws part way, the fields above
        /// it already hold the reader's text and the rest keep whatever they held before. Calling
        /// it again repeats every lookup and overwrites the fields again. Each key is a separate
        /// string literal, so renaming a field leaves its key unchanged. The literal must match the
        /// reader's key exactly, including spellings such as "PuchasePheonixInGame".
        /// </summary>
        static internal void CSVAssignmentBattleTextStrings(CSVReader csv) {
            Catch01 = csv.getCorrectText("Catch01");
            Catch02 = csv.getCorrectText("Catch02");
            Catch03 = csv.getCorrectText("Catch03");
            Catch04 = csv.getCorrectText("Catch04");
            Catch05 = csv.getCorrectText("Catch05");
            Catch06 = csv.getCorrectText("Catch06");
            Catch07 = csv.getCorrectText("Catch07");
            Catch08 = csv.getCorrectText("Catch08");
            Catch09 = csv.getCorrectText("Catch09");
            Catch10 = csv.getCorrectText("Catch10");
            Catch11 = csv.getCorrectText("Catch11");
            Catch12 = csv.getCorrectText("Catch12");
            Catch13 = csv.getCorrectText("Catch13");
            Catch14 = csv.getCorrectText("Catch14");
            Catch15 = csv.getCorrectText("Catch15");
            Catch16 = csv.getCorrectText("Catch16");
            Catch17 = csv.getCorrectText("Catch17");
            Catch18 = csv.getCorrectText("Catch18");
            Catch19 = csv.getCorrectText("Catch19");
            Catch20 = csv.getCorrectText("Catch20");
            ContinueBattle = csv.getCorrectText("ContinueBattle");
            ContinueBattle2 = csv.getCorrectText("ContinueBattle2");
            Revive = csv.getCorrectText("Revive");
            Get = csv.getCorrectText("Get");

            PuchasePheonixInGame = csv.getCorrectText("PuchasePheonixInGame");

            HeroResting = csv.getCorrectText("HeroResting");
            HeroReturning = csv.getCorrectText("HeroReturning");
            HeroReturning2 = csv.getCorrectText("HeroReturning2");
            Herorefreshed = csv.getCorrectText("Herorefreshed");
            HeroeIsTooTiredToCollect = csv.getCorrectText("HeroeIsTooTiredToCollect");
            PlayerLevelUp_RefreshedBonus = csv.getCorrectText("PlayerLevelUp_RefreshedBonus");

            ResetStaminaUncutDiceDec = csv.getCorrectText("ResetStaminaUncutDiceDec");
            ResetStaminaUncutDiceDec2 = csv.getCorrectText("ResetStaminaUncutDiceDec2");

            ResetMPStaminaUncutDiceDec = csv.getCorrectText("ResetMPStaminaUncutDiceDec");
            ResetMPStaminaUncutDiceDec2 = csv.getCorrectText("ResetMPStaminaUncutDiceDec2");
        }

        /// <summary>
        /// The twenty Catch texts are lowercase phrases without a subject, each starting with "is",
        /// "has" or "can".
        /// </summary>
        static internal string Catch01 = "is incapacitated";
        static internal string Catch02 = "is inert";
        static internal string Catch03 = "has fainted";
        static internal string Catch04 = "is no longer effective";
        static internal string Catch05 = "is unconcious";
        static internal string Catch06 = "is defeated";
        static internal string Catch07 = "is disabled";
        static internal string Catch08 = "is asleep";
        static internal string Catch09 = "has collapsed";
        static internal string Catch10 = "has passed out";
        static internal string Catch11 = "has no more energy";
        static internal string Catch12 = "is unmoving";
        static internal string Catch13 = "is frozen";
        static internal string Catch14 = "is torpid";
        static internal string Catch15 = "has given up";
        static internal string Catch16 = "is wounded";
        static internal string Catch17 = "is disarmed";
        static internal string Catch18 = "can not move";
        static internal string Catch19 = "is tired";
        static internal string Catch20 = "is incapable of action";

        static internal string ContinueBattle = "Skip Revive";
        static internal string ContinueBattle2 = "Give Up";
        static internal string Revive = "Revive";
        static internal string Get = "Get";
        static internal string PuchasePheonixInGame = "Purchase a Phoenix Up for an Uncut Dice";


        static internal string HeroResting = "FATIGUE: ";
        static internal string HeroReturning = "FIGHTING ENEMIES";
        static internal string HeroReturning2 = "HERO IN COMBAT, RETURNING IN: ";
        static internal string Herorefreshed = "RESTED";
        static internal string HeroeIsTooTiredToCollect = "You're too tired to search for treasure. Rest up!";
        static internal string PlayerLevelUp_RefreshedBonus = "Rested: 200% XP Bonus";

        /// <summary>
        /// Both parts of this pair keep their spaces: the first ends with one, and the second has
        /// one at each end.
        /// </summary>
        static internal string ResetStaminaUncutDiceDec = "Remove fatigue for the ";
        static internal string ResetStaminaUncutDiceDec2 = " for ";


        /// <summary>
        /// Same shape as the fatigue pair above: the first part ends with a space, and the second
        /// begins and ends with one.
        /// </summary>
        static internal string ResetMPStaminaUncutDiceDec = "Instantly Recall ";
        static internal string ResetMPStaminaUncutDiceDec2 = " to enter combat for ";
    }
}
