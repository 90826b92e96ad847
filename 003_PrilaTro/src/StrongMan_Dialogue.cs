/*
 * Keeps ten strong-man dialogue lines as mutable static strings. They begin as English literals
 * and are swapped for CSV-supplied text when CSVAssignmentStrongmanStrings is called with a
 * CSVReader. Readers get whatever value a field holds when they read it, so the call must come
 * first for the loaded text to show.
 */
namespace PrilaTro
{
    class StrongMan_Dialogue
    {
        // these classes are used for passing text around for dialogue messages
        internal static string stri9ngmandesc01 = "My name is Xangief, some pronounce it xan-geef, while other say xan-Gii-ef, some are wrong, some are right, only I know for sure?";
        /// <summary>
        /// The numbered suffixes run from 01 to 10 without gaps. Each field is looked up below
        /// under a key spelled exactly like its name, including the stri9ngmandesc prefix.
        /// </summary>
        internal static string stri9ngmandesc02 = "RRRRAAAAAR I am pretty strong you know! if there were lots of people as strong as me, we could finally win against the monsters, that's why I offer the advice below.";
        internal static string stri9ngmandesc03 = "Many people hate reading, I know I do, that's why I'd rather lift weights. You can become strong like me if you follow the advice below.";
        internal static string stri9ngmandesc04 = "It's always possible to become more powerful, I like to help others by offering advice... look down there at the bottom of the screen.";
        internal static string stri9ngmandesc05 = "I am really a bit of a cliche, the strong man with red shorts and some barbells, but you know what? I don't really mind, so long as I am powerful.";
        internal static string stri9ngmandesc06 = "I like my red shorts, it makes me feel like a superhero, I want to be strong like one, you can be too if you follow the guidelines below. ";
        internal static string stri9ngmandesc07 = "are you ready to be the very best? then you should keep an eye on where you can improve by reading the info here.";
        internal static string stri9ngmandesc08 = "I am so powerful I fight monsters with me bare hands... you want to be like me? of course you do... look below for some ways to improve.";
        internal static string stri9ngmandesc09 = "To be the ultimate hero of this realm, you need to train your monsters and yourself, I can give you some pointers, please look below.";
        internal static string stri9ngmandesc10 = "Go Go POWER Majors! is what they used to say to us in the army. I was a major in the great monster war. when we lost, I vowed to become the strongest monster fighter ever.";

        /// <summary>
        /// Replaces each of the ten lines with one getCorrectText call per field. The keys are
        /// string literals, so renaming a field does not change the key it loads from. Adding an
        /// eleventh line needs its own assignment here before it is loaded at all.
        /// </summary>
        internal static void CSVAssignmentStrongmanStrings(CSVReader csv)
        {
               stri9ngmandesc01 = csv.getCorrectText("stri9ngmandesc01");
               stri9ngmandesc02 = csv.getCorrectText("stri9ngmandesc02");
               stri9ngmandesc03 = csv.getCorrectText("stri9ngmandesc03");
               stri9ngmandesc04 = csv.getCorrectText("stri9ngmandesc04");
               stri9ngmandesc05 = csv.getCorrectText("stri9ngmandesc05");
               stri9ngmandesc06 = csv.getCorrectText("stri9ngmandesc06");
               stri9ngmandesc07 = csv.getCorrectText("stri9ngmandesc07");
               stri9ngmandesc08 = csv.getCorrectText("stri9ngmandesc08");
               stri9ngmandesc09 = csv.getCorrectText("stri9ngmandesc09");
               stri9ngmandesc10 = csv.getCorrectText("stri9ngmandesc10");


        }
    }
}
