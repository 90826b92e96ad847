/*
 * Holds a hero party string in one public field.
 */
namespace PrilaTro
{
	internal class HeroString
	{

		public string Hero_Party_String;

		public HeroString ()
		{
		}
	}
}
