/*
 * Stores the text of remote and local push notifications as static strings. Several of them are
 * fragments that combine with an opponent's name to form one message.
 */
using System.Linq;

namespace PrilaTro
{
    class TextStrings_PushNotificatioMessages
    {
		
	
		//push notification headers
        internal static string HeaderFirstRevenge = "You have been attacked! ";
        /// <summary>
        /// Opening fragment of the double-revenge message; one of the Pt2 endings follows it once a
        /// name has been inserted.
        /// </summary>
        internal static string HeaderDoubleRevenge = "You have lost a revenge battle to ";

        /// <summary>
        /// Goes after a name, as in "You have been attacked! " + name + " has stolen some trophy
        /// dice!"; the leading space separates it from the name.
        /// </summary>
        internal static string HeaderFirstRevengePt2_1 = " has stolen some trophy dice!";
        internal static string HeaderDoubleRevengePt2_1 = ". Are you going to stand for this?";
		/// <summary>
		/// Pt2_1 to Pt2_4 are alternative endings for HeaderDoubleRevenge. Each begins with ". " so
		/// that it closes the sentence after the name it follows.
		/// </summary>
		internal static string HeaderDoubleRevengePt2_2 = ". You should fight back!";
		internal static string HeaderDoubleRevengePt2_3 = ". Fighting back gets even bigger rewards!";
		internal static string HeaderDoubleRevengePt2_4 = ". Each battle raises the stakes higher!";

        //local push notification messages
        internal static string Local_Header = "Return to Tiny Dice Dungeon";
        internal static string Local_Body = "The monsters are running wild! It's time to put your dice into action!";
        /// <summary>
        /// Each local notification is a Header and Body pair.
        /// </summary>
        internal static string StaminaLocal_Header = "Resume your quests in Tiny Dice Dungeon";
        internal static string StaminaLocal_Body = "Your hero is rested. Come back and raid the dungeons for maximum loot";
        internal static string Stamina_PVP_Local_Header = "Welcome your heroes back from battle Tiny Dice Dungeon";
        internal static string Stamina_PVP_Local_Body = "Your heroes have returned from battle, and are ready to battle multiplayer opponents once again!";

        internal static string RevengeHeader = "Take revenge on your enemy";
        /// <summary>
        /// Starts with a space so that it can follow the defeating player's name directly.
        /// </summary>
        internal static string RevengeHeaderA = " has defetaed you in battle, taking some of your trophy dice, enter battle now to fight for the chance to get them back!";
    }
}
