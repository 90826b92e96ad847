/*
 * Holds four story passages as static strings. Each starts as a built-in English literal and can
 * be replaced, in one call, with text fetched from a CSVReader under a key matching the field's
 * name.
 */
using System.Linq;

namespace PrilaTro
{
    static class StoryText
    {

        internal static string Story01 = "They said technology would make our lives easier, to begin with they were right, but as cities expanded and the train lines were built, the dominion of the monsters was disturbed.";
        internal static string Story02 = "As we encroached on the monster's domain, the monsters became aware and rose up against the corporations that sought to dislodge them from their remote, undisturbed habitats.";
        internal static string Story03 = "As the corporations tried to defend their financial stability brought about by machines built to strip the planet of its natural resources, the monsters came together and declared war on all of us.";
        internal static string Story04 = "Eventually the corporations collapsed as the cities were destroyed, now the last of us remain, we fight the monsters for our very survival... One day we hope to find peace, but until that day comes, we fight.";

        /// <summary>
        /// Overwrites all four passages in Story01 to Story04 order. Code that reads a passage
        /// before this runs sees the literal; after it runs, it sees whatever getCorrectText
        /// returned, and no default is kept here.
        /// </summary>
        internal static void CSVAssignmentStoryStrings(CSVReader csv)
        {
            Story01 = csv.getCorrectText("Story01");
            Story02 = csv.getCorrectText("Story02");
            Story03 = csv.getCorrectText("Story03");
            Story04 = csv.getCorrectText("Story04");
        }
    }
}
