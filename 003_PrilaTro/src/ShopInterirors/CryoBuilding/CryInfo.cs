/*
 * Returns a line of text for the cryo building, picked by a lazily created static UniqueRandomizer
 * whose state carries over between calls. Only a value of 0 gives TransitionalText.CryoInfo1.
 */
namespace PrilaTro.ShopInterirors.CryoBuilding
{
    class CryInfo
    {
        static UniqueRandomizer randomizer;

        internal static string GetMainText()
        {
            if (randomizer == null)
            {
                // Created on the first call and reused afterwards.
                randomizer = new UniqueRandomizer(0, 8);
            }
            string Text = " ";
            int randomvalue = randomizer.GetValue();
            switch (randomvalue)
            {
                case 0:
                    Text = TransitionalText.CryoInfo1; break;
                case 1:
                    Text = " "; break;
                case 2:
                    Text = " "; break;
                case 3:
                    Text = " "; break;
                case 4:
                    Text = " "; break;
                case 5:
                    Text = " "; break;
                case 6:
                    Text = " "; break;
                case 7:
                    Text = " "; break;
            }
            return Text;
        }
    }
}
