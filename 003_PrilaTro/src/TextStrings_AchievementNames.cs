/*
 * Holds the display text for 33 achievements as pairs of static string fields: AchievementNNN is
 * the title and AchievementDescriptionNNN, with the same three-digit number, is the condition
 * shown for it. That shared number is the only link between a title and its description. Nothing
 * in the class indexes or enumerates the fields, so callers reach each one by its name.
 * AchievementStartingMessage is a shared prefix meant to be joined in front of a description.
 */
using System.Linq;

namespace PrilaTro
{
    /// <summary>
    /// The class is static with no access modifier, which makes it internal, so these internal
    /// fields can be reached only from this assembly. None of them is const or readonly, so any
    /// code there can reassign a value, and every later read then sees the new text.
    /// </summary>
    static class TextStrings_AchievementNames
    {
        /// <summary>
        /// Every title is upper case; a new title should follow the same casing to match the
        /// others.
        /// </summary>
        internal static string Achievement001 = "THE LEGEND BEGINS";
        internal static string Achievement002 = "FEARLESS VENTURER";
        internal static string Achievement003 = "CHAMPION HERO";
        internal static string Achievement004 = "DEMIGOD";
        internal static string Achievement005 = "BIRTH OF TRAINER";
        internal static string Achievement006 = "HUNTER SPECIALIST";
        internal static string Achievement007 = "ADDICTED TO HUNTING";
        internal static string Achievement008 = "MONSTER COLLECTOR";
        internal static string Achievement009 = "ZOOLOGIST";
        internal static string Achievement010 = "GOTTA CATCH EM ALL";
        internal static string Achievement011 = "ACTIVIST";
        internal static string Achievement012 = "NEWBIE CONSTRUCTOR";
        internal static string Achievement013 = "NOVICE ENGINEER";
        internal static string Achievement014 = "MASTER ARTISAN";
        internal static string Achievement015 = "YOU SHALL NOT PASS";
        internal static string Achievement016 = "LIKE A SHADOW";
        internal static string Achievement017 = "AMAZON";
        internal static string Achievement018 = "APPLE A DAY KEEPS THE DOCTOR AWAY";
        internal static string Achievement019 = "MORE SHARDS";
        internal static string Achievement020 = "NEVER ENOUGH SHARDS";
        internal static string Achievement021 = "DICE HOARDER";
        internal static string Achievement022 = "TAKE NO CHANCES";
        internal static string Achievement023 = "GREAT DEFENDER";
        internal static string Achievement024 = "BLOODLUST";

        /// <summary>
        /// Achievements 025 to 033 continue the same numbering after the blank line; the gap has no
        /// effect on how the fields are declared or read.
        /// </summary>
        internal static string Achievement025 = "CUPID";
        internal static string Achievement026 = "ROLLING THUNDER";
        internal static string Achievement027 = "ATTACHED TO YOU";
        internal static string Achievement028 = "TASTE OF VICTORY";
        internal static string Achievement029 = "MERCENARY";
        internal static string Achievement030 = "GLADIATOR";
        internal static string Achievement031 = "SLAYER";
        internal static string Achievement032 = "TERMINATOR";
        internal static string Achievement033 = "UNSTOPPABLE PIRATE";

        /// <summary>
        /// Ends with a comma and a space so that a description can be appended directly. For
        /// example, "To get this achievement, " + AchievementDescription002 gives "To get this
        /// achievement, Level any hero to level 10", keeping the description's capital letter.
        /// </summary>
        internal static string AchievementStartingMessage = "To get this achievement, ";

        /// <summary>
        /// Each description is the unlock condition for the title with the same number; for
        /// example, AchievementDescription005 goes with Achievement005. The levels, counts and
        /// damage figures in these strings are plain characters, and nothing in this class reads
        /// them back as numbers.
        /// </summary>
        internal static string AchievementDescription001 = "Level any hero to level 1";
        internal static string AchievementDescription002 = "Level any hero to level 10";
        internal static string AchievementDescription003 = "Level any hero to level 30";
        internal static string AchievementDescription004 = "Level any hero to level 50";
        internal static string AchievementDescription005 = "Capture your 1st monster";
        internal static string AchievementDescription006 = "Capture 30 monsters";
        internal static string AchievementDescription007 = "Capture 100 monsters";
        internal static string AchievementDescription008 = "Collect 20 different monsters";
        internal static string AchievementDescription009 = "Collect 40 different monsters";
        internal static string AchievementDescription010 = "Collect 100 different monsters";
        internal static string AchievementDescription011 = "Release a Monster";
        internal static string AchievementDescription012 = "Build your first dice";
        internal static string AchievementDescription013 = "Build 10 dice";
        internal static string AchievementDescription014 = "Build 50 dice";
        internal static string AchievementDescription015 = "Unlock the Wizard";
        internal static string AchievementDescription016 = "Unlock the Ninja";
        internal static string AchievementDescription017 = "Unlock the Hunter";
        internal static string AchievementDescription018 = "Obtain the item Attack-a-pull";
        internal static string AchievementDescription019 = "Smash a dice";
        internal static string AchievementDescription020 = "Smash 10 dice";
        internal static string AchievementDescription021 = "Build 15 capture dice for the Wizard";
        internal static string AchievementDescription022 = "Build 50 capture dice for the Wizard";
        internal static string AchievementDescription023 = "Complete all levels";
        internal static string AchievementDescription024 = "Kill 200 monsters";
        internal static string AchievementDescription025 = "Capture monster 'Heart Beater'";
        internal static string AchievementDescription026 = "Roll an attack of total 2000 damage";
        internal static string AchievementDescription027 = "Train a monster to level 30";
        internal static string AchievementDescription028 = "Defeat your first opponent in multiplayer";
        internal static string AchievementDescription029 = "Defeat 10 opponents in multiplayer";
        internal static string AchievementDescription030 = "Defeat 50 opponents in multiplayer";
        internal static string AchievementDescription031 = "Defeat 100 opponents in multiplayer";
        internal static string AchievementDescription032 = "Defeat 500 opponents in multiplayer";
        internal static string AchievementDescription033 = "Take 500 Trophy dice from other players";

    }
}
