/*
 * Holds the static state that picks which cosplayer appears in the convention hall and which line
 * they say. SetCosplayGuy must run before GetRandomStringForCosPlayInetrior, because the text
 * switch reads the cosplaycharacterchoice and SHowingTyrantIncentivisor values that it sets. Each
 * character has its own UniqueRandomizer, created on first use and kept for the life of the
 * process, so the choice of lines carries over between visits. While the Tyrant costume is
 * unowned, the Tyrant and its alternate line set are forced, and CosplayUIManager reads the same
 * flag to add the quest button.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro.ShopInterirors.CosPlayConventionHall;
using PrilaTro.Costumes;
using Microsoft.Xna.Framework.Storage;

namespace PrilaTro.ShopInterirors.CosPlayConventionHall
{
    class CosplayInfo
    {
        /// <summary>
        /// Written only by SetCosplayGuy and read by the dialogue switch.
        /// </summary>
        internal static CosplayCharacter cosplaycharacterchoice;

        static UniqueRandomizer JouRandomizer;
        static UniqueRandomizer TyrantRandomizer;
        static UniqueRandomizer ElfRandomizer;
        static UniqueRandomizer ChefRandomizer;

        /// <summary>
        /// Created on the first SetCosplayGuy call and reused, so its sequence persists across hall
        /// visits.
        /// </summary>
        static UniqueRandomizer CharacterChooser;

        private static int TyrantConter = 0;

        /// <summary>
        /// True only when the Tyrant slot of Player.CostumesPurchased was false at the last
        /// SetCosplayGuy call. It switches the Tyrant to the incentive line set, and
        /// CosplayUIManager uses it to add the quest controller.
        /// </summary>
        internal static bool SHowingTyrantIncentivisor;

        /// <summary>
        /// Choosing the Character Dialgoue, can't have the same cosplayer say multiple things after each other so ahs a seies of checks to ensure this desn't happen
        /// </summary>
        internal static void SetCosplayGuy()
        {
            if (CharacterChooser == null)
                CharacterChooser = new UniqueRandomizer(0, 3);

            // The randomizer value is cast straight to the enum, so its range has to line up with
            // the CosplayCharacter members handled in the dialogue switch.
            cosplaycharacterchoice = (CosplayCharacter)CharacterChooser.GetValue();

            SHowingTyrantIncentivisor = false;

            // This check runs after the random pick and overrides it. While the costume is
            // unowned, every visit shows the Tyrant whatever the chooser returned, though the
            // chooser still advances on each call.
            if (Player.CostumesPurchased[CostmeData.GetCostumesAvalableIntFromCostumeType(CostumeType.Tyrant)] == false)
            {
                SHowingTyrantIncentivisor = true;

                cosplaycharacterchoice = CosplayCharacter.Tyrant;
            }

        }

        private static void CreateRandomizers()
        {
            // Only JouRandomizer is tested, so all four randomizers have to be created together;
            // one created alone elsewhere would leave the others null here.
            if (JouRandomizer == null)
            {
                JouRandomizer = new UniqueRandomizer(0, 5);
                TyrantRandomizer = new UniqueRandomizer(0, 4);
                ElfRandomizer = new UniqueRandomizer(0, 7);
                ChefRandomizer = new UniqueRandomizer(0, 7);
            }
        }

        /// <summary>
        /// Gets a Random String of text for the current cosplayer
        /// </summary>
        /// <returns></returns>
        internal static string  GetRandomStringForCosPlayInetrior()
        {
            // Returned unchanged when cosplaycharacterchoice matches none of the cases.
            string output = "Hi!";

            CreateRandomizers();

            int RandomInt;

            switch (cosplaycharacterchoice)
            {
                case CosplayCharacter.Tyrant:

                    // One TyrantRandomizer feeds both line sets, so a switch between the sets does
                    // not reset its sequence.
                    RandomInt = TyrantRandomizer.GetValue();

                    // In either set, any value not matched by cases 0 to 3 gives the fifth line.
                    if (SHowingTyrantIncentivisor)
                    {
                        switch (RandomInt)
                        {
                            case 0:
                                output = TransitionalText.CosDialogueTyrantCanibalize01;
                                break;
                            case 1:
                                output = TransitionalText.CosDialogueTyrantCanibalize02;
                                break;
                            case 2:
                                output = TransitionalText.CosDialogueTyrantCanibalize03;
                                break;
                            case 3:
                                output = TransitionalText.CosDialogueTyrantCanibalize04;
                                break;
                            default:
                                output = TransitionalText.CosDialogueTyrantCanibalize05;
                                break;
                        }
                    }
                    else
                    {
                        switch (RandomInt)
                        {
                            case 0:
                                output = TransitionalText.CosDialogueTyrant01;
                                break;
                            case 1:
                                output = TransitionalText.CosDialogueTyrant02;
                                break;
                            case 2:
                                output = TransitionalText.CosDialogueTyrant03;
                                break;
                            case 3:
                                output = TransitionalText.CosDialogueTyrant04;
                                break;
                            default:
                                output = TransitionalText.CosDialogueTyrant05;
                                break;
                        }
                    }

                    break;

                case CosplayCharacter.MasterChef:

                    // Any value not matched by cases 0 to 6 gives the eighth line; the two cases
                    // after this one follow the same pattern with their own randomizers and line
                    // counts.
                    RandomInt = ChefRandomizer.GetValue();

                    switch (RandomInt)
                    {
                        case 0:
                            output = TransitionalText.CosDialogueChef01;
                            break;
                        case 1:
                            output = TransitionalText.CosDialogueChef02;
                            break;
                        case 2:
                            output = TransitionalText.CosDialogueChef03;
                            break;
                        case 3:
                            output = TransitionalText.CosDialogueChef04;
                            break;
                        case 4:
                            output = TransitionalText.CosDialogueChef05;
                            break;
                        case 5:
                            output = TransitionalText.CosDialogueChef06;
                            break;
                        case 6:
                            output = TransitionalText.CosDialogueChef07;
                            break;
                        default:
                            output = TransitionalText.CosDialogueChef08;
                            break;

                    }


                    break;

                case CosplayCharacter.Adventure:

                    RandomInt = JouRandomizer.GetValue();

                    switch (RandomInt)
                    {
                        case 0:
                            output = TransitionalText.CosDialogueJourn01;
                            break;
                        case 1:
                            output = TransitionalText.CosDialogueJourn02;
                            break;
                        case 2:
                            output =TransitionalText.CosDialogueJourn03;
                            break;
                        case 3:
                            output = TransitionalText.CosDialogueJourn04;
                            break;
                        case 4:
                            output = TransitionalText.CosDialogueJourn05;
                            break;
                        default:
                            output = TransitionalText.CosDialogueJourn06;
                            break;
                    }

                    break;
                case CosplayCharacter.Link:

                    RandomInt = ElfRandomizer.GetValue();

                    switch (RandomInt)
                    {
                        case 0:
                            output = TransitionalText.CosDialogueLinc01;
                            break;
                        case 1:
                            output = TransitionalText.CosDialogueLinc02;
                            break;
                        case 2:
                            output = TransitionalText.CosDialogueLinc03;
                            break;
                        case 3:
                            output = TransitionalText.CosDialogueLinc04;
                            break;
                        case 4:
                            output = TransitionalText.CosDialogueLinc05;
                            break;
                        case 5:
                            output = TransitionalText.CosDialogueLinc06;
                            break;
                        case 6:
                            output = TransitionalText.CosDialogueLinc07;
                            break;
                        default:
                            output = TransitionalText.CosDialogueLinc08;
                            break;
                    }

                    break;
            }

            return output;
        }
    }
}
