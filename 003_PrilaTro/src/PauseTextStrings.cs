/*
 * Holds the menu label text as public static strings that are not readonly, so any code in this
 * assembly can read or replace them.
 */
#region Using Statements
using Microsoft.Xna.Framework.Input;
#endregion

namespace PrilaTro
{
	static internal class PauseTextStrings
	{
		public static string Paused_Resume = "RESUME";
		public static string Paused_Restart = "RESTART";
		public static string Paused_Quit = "QUIT";
		/// <summary>
		/// Ends in a colon and space so that a volume value can be appended directly.
		/// </summary>
		public static string Paused_SFX = "SFX VOL: ";
		public static string Paused_Music = "MUSIC VOL: ";
		public static string Paused_Yes = "YES";
		public static string Paused_No = "NO";
	}
}
