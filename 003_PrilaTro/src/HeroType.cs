/*
 * Lists the playable hero kinds as consecutive integers, starting with Adventurer at 0.
 */
using Xamarin.InAppBilling.Utilities;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;



namespace PrilaTro
{
    public enum HeroType
    {
        Adventurer=0,
        /// <summary>
        /// Warrior shares 0 with Adventurer, so the two names compare equal, Wizard is 1 and Pixy
        /// is 14.
        /// </summary>
        Warrior = Adventurer,
        Wizard,
        Ninja,
        Hunter,
        Knight,
        KungFuMaster,
        Cleric,
        Scientist,
        Mage,
        Barbarian,
        Sorceress,
        Preacher,
        Roboto,
        Hippy,
        Pixy
    }
}
