/*
 * Picks the speech text a home-village building shows when the player visits its map piece, then
 * runs and draws that text in a TutorialBox moved by a lerped vertical offset. The constructor
 * chooses a line from the building's state on the BuildingManager: reveal text while a reveal is
 * pending, a hint while it is unbuilt, and once built either a random chat line or a fixed help
 * line, depending on IsRandomDialogue. A construction-level check then may replace or prefix that
 * choice. SetUpReveal rebuilds the box with a reveal line for a bare piece type. Callers then
 * update and draw each frame, poll CanBeClosedByTap, and call DeactivateTextBox to run the offset
 * lerp the other way.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro.Gameworld;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro.Overworld
{
	/// <summary>
	/// Holds a single TutorialBox and its offset lerper. The constructor and SetUpReveal each build
	/// a new box and lerper, so whatever state the previous box had is dropped rather than reused.
	/// The update, draw, tap and deactivate methods all work on whichever box was set up last, and
	/// each of them expects that box and lerper to exist.
	/// </summary>
	class TextBoxManager
	{



		/// <summary>
		/// The box that shows the chosen text and handles tap-to-skip and drawing. It is created at
		/// the end of the constructor and again in SetUpReveal. Every other method reads it without
		/// a null check, so the constructor must have finished before any of them is called.
		/// </summary>
		TutorialBox tutbox;
		/// <summary>
		/// Supplies the vertical draw offset. DrawTextBoxManager reads its Value as the Y offset.
		/// The constructor, SetUpReveal and DeactivateTextBox each start a new lerp on it, and
		/// UpdateTextBoxManager advances it by DeltaTime.
		/// </summary>
		LerpHandler_Float lerper;
		/// <summary>
		/// Countdown that stops a tap from closing the box right after it opens. The constructor
		/// sets it to 0.5 and UpdateTextBoxManager subtracts DeltaTime from it. For example, five
		/// updates with DeltaTime 0.1 bring it to zero, and from then on CanBeClosedByTap depends
		/// only on the text being complete.
		/// </summary>
		float tapDelay = 0;

		/// <summary>
		/// Chooses the text for the given map piece and opens a box for it, in three stages. The
		/// first switch sets TutorialDialogue from the piece type and the building's reveal and
		/// built flags. The construction-level block may then overwrite that text or add a prefix
		/// to it. Only after that is the box built, so the box shows whatever the last assignment
		/// left. Some branches also write static game state, namely the architect's piece top-up
		/// and the hint-link flags set by the mine and the items shop.
		/// </summary>
		public TextBoxManager
		(PrilaTro.Overworld.MapPieceTypes.Building.BuildingManager buildingmanager,PrilaTro.Overworld.MapPiece mappiece, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont, bool IsRandomDialogue)
		{
			// Text that remains when no later branch assigns one. That happens for a piece type
			// with no case, and for the inn when IsRandomDialogue is false, unless the level check
			// below replaces it.
			string TutorialDialogue = "Null STring";
			// Most cases test the same three states in the same order: a pending reveal first,
			// then an unbuilt building, then a built one. Because the reveal test comes first, a
			// building waiting for its reveal gets that text whatever BuildingIsBuilt says. The
			// mine and the inn follow a different shape, noted at their cases.
			switch (mappiece.piecetype)
			{
                // Capture-dice shop. It uses the three-state pattern, with a draw among seven
                // numbered chat lines once it is built.
                case MapPieceType.Structure_HomeVillage_CaptureDiceShop:
                 

                // A pending reveal wins over the built flag, so the reveal text is shown even if
                // BuildingIsBuilt is already true.
                if (buildingmanager.IsWaitingForReveal == true)
                {

                    TutorialDialogue = TransitionalText.BuildingReveal_CaptureDice;
                }
                else
                {

                    // Not built yet and no reveal pending: show the hint about this shop.
                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        TutorialDialogue = TransitionalText.BuildingHint_CaptureDice;
                    }

                    else //built so  theres thigns to say
                    {

                        // Built. The caller's IsRandomDialogue flag decides between a random chat
                        // line and the fixed help line, so the same building can give either kind
                        // of text depending on how the box was opened.
                        if (IsRandomDialogue == true)
                        {
                            // Each draw picks a line by its case label. This switch has no
                            // default, so a drawn value that matches no label leaves
                            // TutorialDialogue at its earlier value.
                            int textoption = Game1.Rnd.Next(0, 6);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_CaptureDice01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_CaptureDice02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_CaptureDice03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_CaptureDice04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_CaptureDice05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_CaptureDice06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_CaptureDice07;
                                    break;
                            }
                        }
                        else
                        {

                            // Fixed help line used when the caller did not ask for random chat.
                            TutorialDialogue = TransitionalText.BuildingHint_CaptureDiceHelp1;


                        }


                    }

                }

                


				break;


                // Dice-building shop. It has the same three-state shape as the capture-dice shop,
                // with its own reveal, hint, chat and help lines.
                case MapPieceType.Structure_HomeVillage_DiceBuildingShop:

                // Reveal first, so a shop that is both pending and built still shows the reveal
                // line.
                if (buildingmanager.IsWaitingForReveal == true)
                {

                    TutorialDialogue = TransitionalText.BuildingReveal_BuildDice;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Unbuilt hint for the dice builder.
                        TutorialDialogue = TransitionalText.BuildingHint_DiceBuilder;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            int textoption = Game1.Rnd.Next(0, 6);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Builder01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Builder02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Builder03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Builder04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Builder05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Builder06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Builder07;
                                    break;
                            }
                        }
                        else
                        {

                            // Help text for the built dice builder when random chat is off.
                            TutorialDialogue = TransitionalText.BuildingHint_DiceBuilderHelp;


                        }


                    }

                }

                break;

                // Dice-plans shop, with the same three states and the same draw as the two shops
                // above.
                case MapPieceType.Structure_HomeVillage_DicePlansShop:
                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // A pending reveal takes priority over both the unbuilt hint and the built
                        // lines.
                        TutorialDialogue = TransitionalText.BuildingReveal_DicePlans;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Hint shown before the plans shop is built.
                            TutorialDialogue = TransitionalText.BuildingHint_DicePlans;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {
                                // Labels 0 to 6 select Plans01 to Plans07. A value with no label
                                // leaves the text unchanged.
                                int textoption = Game1.Rnd.Next(0, 6);
                                switch (textoption)
                                {

                                    case 0:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Plans01;
                                        break;

                                    case 1:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Plans02;
                                        break;

                                    case 2:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Plans03;
                                        break;


                                    case 3:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Plans04;
                                        break;

                                    case 4:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Plans05;
                                        break;

                                    case 5:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Plans06;
                                        break;
                                    case 6:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Plans07;
                                        break;
                                }
                            }
                            else
                            {

                                // Help line for the built plans shop.
                                TutorialDialogue = TransitionalText.BuildingHint_DicePlansHelp;


                            }


                        }

                    }


                    break;


                // Dice-smasher building, with the same three states as the shops above.
                case MapPieceType.Structure_HomeVillage_DiceSmasherBuilding:
                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // The reveal line is used while the reveal is pending.
                        TutorialDialogue = TransitionalText.BuildingReveal_DiceSmasher;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Hint shown until the smasher is built.
                            TutorialDialogue = TransitionalText.BuildingHint_DiceSmasher;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {
                                // Labels 0 to 6 select Smasher01 to Smasher07.
                                int textoption = Game1.Rnd.Next(0, 6);
                                switch (textoption)
                                {

                                    case 0:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Smasher01;
                                        break;

                                    case 1:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Smasher02;
                                        break;

                                    case 2:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Smasher03;
                                        break;


                                    case 3:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Smasher04;
                                        break;

                                    case 4:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Smasher05;
                                        break;

                                    case 5:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Smasher06;
                                        break;
                                    case 6:
                                        TutorialDialogue = TransitionalText.BuildingDialogue_Smasher07;
                                        break;
                                }
                            }
                            else
                            {

                                // Help line for the built smasher when random chat is not
                                // requested.
                                TutorialDialogue = TransitionalText.BuildingHint_DiceSmasherHelp;


                            }


                        }

                    }


                    break;


                // DNA enhance shop, with the same three-state structure.
                case MapPieceType.Structure_HomeVillage_DNAEnhanceShop:

                 if (buildingmanager.IsWaitingForReveal == true)
                {

                    // The reveal line comes first, regardless of the built flag.
                    TutorialDialogue = TransitionalText.BuildingReveal_DNA;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Hint for the unbuilt DNA shop.
                        TutorialDialogue = TransitionalText.BuildingHint_DNAShop;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Labels 0 to 6 select DNA01 to DNA07. There is no default case.
                            int textoption = Game1.Rnd.Next(0, 6);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_DNA01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_DNA02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_DNA03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_DNA04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_DNA05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_DNA06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_DNA07;
                                    break;
                            }
                        }
                        else
                        {

                            // Help line for the built DNA shop.
                            TutorialDialogue = TransitionalText.BuildingHint_DNAShopHelp;


                        }


                    }

                }


                    break;


                // Eco house. It follows the same three states but has a larger chat pool of
                // thirteen lines.
                case MapPieceType.Structure_HomeVillage_EcoHouse:

                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Reveal text while the eco house awaits its reveal.
                    TutorialDialogue = TransitionalText.BuildingReveal_EcoHouse;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Hint until the eco house is built.
                        TutorialDialogue = TransitionalText.BuildingHint_EcoHouse;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // The draw range here, Next(0, 13), is wider than the shops above.
                            // Labels 0 to 12 map in order onto Eco01 to Eco13.
                            int textoption = Game1.Rnd.Next(0, 13);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco07;
                                    break;

                                case 7:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco08;
                                    break;

                                case 8:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco09;
                                    break;


                                case 9:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco10;
                                    break;

                                case 10:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco11;
                                    break;

                                case 11:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco12;
                                    break;
                                case 12:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Eco13;
                                    break;
                            }
                        }
                        else
                        {

                            // Help line for the built eco house.
                            TutorialDialogue = TransitionalText.BuildingHint_EcoHouseHelp;


                        }


                    }

                }


                    break;




                // The mine nests its checks differently from the other buildings and also writes
                // hint-link state.
                case MapPieceType.Structure_HomeVillage_Mine:

                    // The else below pairs with the inner if, not this one. Both the hint branch
                    // and the built branch therefore run only when no reveal is pending, and a
                    // mine with a reveal pending assigns no text in this case.
                    if (buildingmanager.IsWaitingForReveal == false)
                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Hint for the unbuilt mine. The same hint line is reused below while the
                        // uncut-dice flag is set.
                        TutorialDialogue = TransitionalText.BuildingHint_Mine;
						// Besides choosing the text, this writes static state on
						// OverWorldHintManager. It marks a hint link as ready and records the mine
						// as its piece type, so opening this box changes shared state, not only
						// this box.
						OverWorldHintManager.BuildingHintThroughLinkReady = true;
						OverWorldHintManager.BuildingHintThrough_PieceType= MapPieceType.Structure_HomeVillage_Mine;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
							// While Game1.Fature_MinerForUncutDiceHasBeenNotBeenFoundYet is true,
							// a built mine asked for random chat repeats the hint line instead of
							// drawing a chat line.
							if (Game1.Fature_MinerForUncutDiceHasBeenNotBeenFoundYet==true)
							{
								TutorialDialogue = TransitionalText.BuildingHint_Mine;
							}
							else
							{
	                            // Thirteen-line chat pool. Labels 0 to 12 select Miner01 to
	                            // Miner13.
	                            int textoption = Game1.Rnd.Next(0, 13);
	                            switch (textoption)
	                            {

	                                case 0:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner01;
	                                    break;

	                                case 1:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner02;
	                                    break;

	                                case 2:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner03;
	                                    break;


	                                case 3:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner04;
	                                    break;

	                                case 4:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner05;
	                                    break;

	                                case 5:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner06;
	                                    break;
	                                case 6:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner07;
	                                    break;

	                                case 7:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner08;
	                                    break;

	                                case 8:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner09;
	                                    break;


	                                case 9:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner10;
	                                    break;

	                                case 10:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner11;
	                                    break;

	                                case 11:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner12;
	                                    break;
	                                case 12:
	                                    TutorialDialogue = TransitionalText.BuildingDialogue_Miner13;
	                                    break;
	                            }
							}
                        }
                        else
                        {

                            // Help line for the built mine when random chat is off. The uncut-dice
                            // flag does not affect this path.
                            TutorialDialogue = TransitionalText.BuildingHint_MineHelp;


                        }


                    }

                    break;

                // Monster-select building. It has reveal, hint and help lines but no numbered chat
                // lines.
                case MapPieceType.Structure_HomeVillage_MonsterSelect:

                 if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Reveal text while pending.
                    TutorialDialogue = TransitionalText.BuildingReveal_MonsterSelect;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Hint until the building is built.
                        TutorialDialogue = TransitionalText.BuildingHint_MonsterSelect;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            
                        }
                        else
                        {

                            // Help line when the caller does not ask for random chat.
                            TutorialDialogue = TransitionalText.BuildingHint_MonsterSelectHelp;


                        }


                    }

                }


                    break;


                // Spa building, with the same layout as monster select: reveal, hint and help
                // only.
                case MapPieceType.Structure_HomeVillage_SpaGuysMassageHouse:

                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Reveal line while the reveal is pending.
                    TutorialDialogue = TransitionalText.BuildingReveal_SpaGuy;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Hint for the unbuilt spa.
                        TutorialDialogue = TransitionalText.BuildingHint_SpaGuy;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            
                        }
                        else
                        {

                            // Help line for the built spa.
                            TutorialDialogue = TransitionalText.BuildingHint_SpaGuyHelp;


                        }


                    }

                }
               
                    break;





                // Items shop. It uses the three-state pattern and, like the mine, sets the
                // hint-link flags.
                case MapPieceType.Structure_HomeVillage_Itemsshop:

                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Reveal text takes priority.
                    TutorialDialogue = TransitionalText.BuildingReveal_ItemsShop;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Unbuilt items shop: shows its hint and, like the mine, marks the
                        // OverWorldHintManager hint link as ready, this time with the items shop
                        // as its piece type.
                        TutorialDialogue = TransitionalText.BuildingHint_ItemsStore;
						OverWorldHintManager.BuildingHintThroughLinkReady = true;
						OverWorldHintManager.BuildingHintThrough_PieceType= MapPieceType.Structure_HomeVillage_Itemsshop;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Chat draw. This switch lists ten labels, 0 to 9, which select
                            // Items01 to Items10, and it has no default.
                            int textoption = Game1.Rnd.Next(0, 6);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items07;
                                    break;
                                case 7:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items08;
                                    break;
                                case 8:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items09;
                                    break;
                                case 9:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Items10;
                                    break;
                            }
                        }
                        else
                        {

                            // Help line for the built items shop.
                            TutorialDialogue = TransitionalText.BuildingHint_ItemsStoreHelp;


                        }


                    }

                }



              
                    break;


                // The inn skips the reveal and built checks entirely and looks only at
                // IsRandomDialogue. When that flag is false it assigns nothing, so the initial
                // text stands unless the level check replaces it.
                case MapPieceType.Structure_HomeVillage_inn:
                    if (IsRandomDialogue == true)
                    {
                            // Labels 0 to 6 select Inn01 to Inn07. There is no default.
                            int textoption = Game1.Rnd.Next(0, 6);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Inn01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Inn02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Inn03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Inn04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Inn05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Inn06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Inn07;
                                    break;
                            }
                        }



                    break;

                // Hunter's house, with the usual three states.
                case MapPieceType.Structure_HomeVillage_HuntersHouse:

                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Reveal line while pending.
                    TutorialDialogue = TransitionalText.BuildingReveal_MonsterHunter;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Hint for the unbuilt hunter's house.
                        TutorialDialogue = TransitionalText.BuildingHint_MonsterHunter;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Ten-line chat pool. Labels 0 to 9 select Hunter01 to Hunter10.
                            int textoption = Game1.Rnd.Next(0, 10);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter07;
                                    break;

                                case 7:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter08;
                                    break;

                                case 8:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter09;
                                    break;


                                case 9:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Hunter10;
                                    break;
                            }
                        }
                        else
                        {

                            // The non-random path reuses the unbuilt hint constant instead of a
                            // separate help line, so editing that one text changes both messages.
                            TutorialDialogue = TransitionalText.BuildingHint_MonsterHunter;


                        }


                    }

                }
             
                    break;

                // Phoenix upgrade shop: reveal, hint and help, with no numbered chat lines.
                case MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:


                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Reveal line while pending.
                    TutorialDialogue = TransitionalText.BuildingReveal_UpgradeShop;
                } 
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Hint until built.
                        TutorialDialogue = TransitionalText.BuildingHint_PhoenixUpgradeShop;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            
                        }
                        else
                        {

                            // Help line for the built upgrade shop.
                            TutorialDialogue = TransitionalText.BuildingHint_PhoenixUpgradeShopHelp;


                        }


                    }

                }



                    break;
                    
               

                // Architect's office. Its reveal branch also changes the player's stored building
                // pieces.
                case MapPieceType.Structure_HomeVillage_ArchitectsOffice:
                
                
                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // On a pending reveal, this raises Player.NumberOfBuildingPiecesStored to at
                    // least 5. For example, 2 becomes 5, while 7 stays 7. It runs every time such
                    // a box is constructed. It also runs before the no-parts check at the end of
                    // the constructor, so that check sees the raised count.
                    if (Player.NumberOfBuildingPiecesStored < 5)
                    {
                        Player.NumberOfBuildingPiecesStored = 5;
                    }

                    // The reveal text is set after the top-up. The top-up does not depend on the
                    // text.
                    TutorialDialogue = TransitionalText.BuildingReveal_Architect;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // The unbuilt branch and the built non-random branch both use the same
                        // architect help line.
                        TutorialDialogue = TransitionalText.BuildingHint_ArchitectGuyHelp;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Eight-line pool. Labels 0 to 7 select Architect01 to Architect08.
                            int textoption = Game1.Rnd.Next(0, 8);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Architect01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Architect02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Architect03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Architect04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Architect05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Architect06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Architect07;
                                    break;
                                case 7:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_Architect08;
                                    break;
                            }
                        }
                        else
                        {

                            // Same help line as the unbuilt case above.
                            TutorialDialogue = TransitionalText.BuildingHint_ArchitectGuyHelp;


                        }


                    }

                }


               
               
                    break;


                // Quest house, with the three-state pattern.
                case MapPieceType.Structure_HomeVillage_QuestHouse:
                
                
                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Reveal text while pending.
                    TutorialDialogue = TransitionalText.BuildingReveal_QuestHouse;
                }
                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // The unbuilt text is the quest-house help line, the same line the built
                        // non-random path uses below and the level-check prefix uses later.
                        TutorialDialogue = TransitionalText.BuildingHint_QuestHouseHelp;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Eleven labels, 0 to 10, select QuestHouse1 to QuestHouse11.
                            int textoption = Game1.Rnd.Next(0, 11);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse1;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse2;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse3;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse4;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse5;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse6;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse7;
                                    break;

                                case 7:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse8;
                                    break;

                                case 8:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse9;
                                    break;


                                case 9:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse10;
                                    break;

                                case 10:
                                    TutorialDialogue = TransitionalText.BuildingDialogue_QuestHouse11;
                                    break;
                            }
                        }
                        else
                        {

                            // Same help constant as the unbuilt branch.
                            TutorialDialogue = TransitionalText.BuildingHint_QuestHouseHelp;


                        }


                    }

                }





                    break;


                // Bargain house. Its chat lines come from the BargainGirl set.
                case MapPieceType.Structure_HomeVillage_BargainHouse:


                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Reveal line while the reveal is pending.
                    TutorialDialogue = TransitionalText.BuildingBargainsReveal;
                }

                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // The unbuilt and built-help paths share one help line, which the level
                        // block also uses as its prefix for this building.
                        TutorialDialogue = TransitionalText.BuildingHint_BargainsHouseHelp;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Fourteen labels, 0 to 13, select BargainGirl_Hint01 to Hint14 in
                            // order.
                            int textoption = Game1.Rnd.Next(0, 14);
                            switch (textoption)
                            {
                                case 0:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint07;
                                    break;

                                case 7:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint08;
                                    break;

                                case 8:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint09;
                                    break;


                                case 9:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint10;
                                    break;

                                case 10:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint11;
                                    break;

                                case 11:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint12;
                                    break;
                                case 12:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint13;
                                    break;
                                case 13:
                                    TutorialDialogue = TransitionalText.BargainGirl_Hint14;
                                    break;
                            }
                        }
                        else
                        {

                            // Help line, the same as the unbuilt text.
                            TutorialDialogue = TransitionalText.BuildingHint_BargainsHouseHelp;


                        }


                    }

                }
               





                    break;


                // Cinema. From here on, most buildings show their hint constant while a reveal is
                // pending and their reveal constant while unbuilt, the reverse of the pairing used
                // by the buildings above.
                case MapPieceType.Structure_HomeVillage_Cinema:

                  if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Pending reveal: cinema hint text.
                    TutorialDialogue = TransitionalText.BuildingHint_Cinema;
                }

                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Unbuilt: cinema reveal text.
                        TutorialDialogue = TransitionalText.BuildingCinemaReveal;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Labels do not follow the line numbers. Label 4 picks Hint06 and
                            // label 13 picks Hint05, so editing or reordering these cases changes
                            // which line a given draw shows.
                            int textoption = Game1.Rnd.Next(0, 14);
                            switch (textoption)
                            {
                                case 0:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint04;
                                    break;


                                case 4:
									TutorialDialogue = TransitionalText.CinemaGuy_Hint06;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint07;
                                    break;

                                case 6:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint08;
                                    break;


                                case 7:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint09;
                                    break;

                                case 8:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint10;
                                    break;

                                case 9:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint11;
                                    break;
                                case 10:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint12;
                                    break;
                                case 11:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint13;
                                    break;
                                case 12:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint14;
                                    break;
                                case 13:
                                    TutorialDialogue = TransitionalText.CinemaGuy_Hint05;
                                    break;
                            }
                        }
                        else
                        {

                            // Built non-random path: the same hint text as the pending-reveal
                            // branch.
                            TutorialDialogue = TransitionalText.BuildingHint_Cinema;


                        }


                    }

                }


                    
                    break;


                // Cosplay convention center, with the hint-first pairing like the cinema.
                case MapPieceType.Structure_HomeVillage_CosplayConventionCenter:


                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Pending reveal shows the convention hint, which is also the built help line
                    // below.
                    TutorialDialogue = TransitionalText.BuildingHint_CosPlayConvention;
                }

                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Unbuilt shows the cosplay reveal line. The costume store reuses that
                        // same constant for its unbuilt state.
                        TutorialDialogue = TransitionalText.BuildingHint_CosPlayBuildingReveal;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Labels 0 to 13 select CosPlay_Hint01 to Hint14.
                            int textoption = Game1.Rnd.Next(0, 14);
                            switch (textoption)
                            {
                                case 0:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint07;
                                    break;

                                case 7:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint08;
                                    break;

                                case 8:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint09;
                                    break;


                                case 9:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint10;
                                    break;

                                case 10:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint11;
                                    break;

                                case 11:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint12;
                                    break;
                                case 12:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint13;
                                    break;
                                case 13:
                                    TutorialDialogue = TransitionalText.CosPlay_Hint14;
                                    break;
                            }
                        }
                        else
                        {

                            // Help text for the built convention center, the same constant as the
                            // pending-reveal text.
                            TutorialDialogue = TransitionalText.BuildingHint_CosPlayConvention;


                        }


                    }

                }


				break;

                // Costume store. It has a fifteen-line chat pool and a default case.
                case MapPieceType.Structure_HomeVillage_CostumeStore:


                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Pending reveal: costume-shop hint.
                    TutorialDialogue = TransitionalText.BuildingHint_CostumeShop;
                }

                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Unbuilt: the same cosplay reveal constant the convention center uses.
                        TutorialDialogue = TransitionalText.BuildingHint_CosPlayBuildingReveal;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // This is the only numbered pool here with a default. Labels 0 to 13
                            // pick CosStore01 to CosStore14, and any other drawn value picks
                            // CosStore15, so this switch always assigns.
                            int textoption = Game1.Rnd.Next(0, 15);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.CosStore01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.CosStore02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.CosStore03;
                                    break;

                                case 3:
                                    TutorialDialogue = TransitionalText.CosStore04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.CosStore05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.CosStore06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.CosStore07;
                                    break;
                                case 7:
                                    TutorialDialogue = TransitionalText.CosStore08;
                                    break;

                                case 8:
                                    TutorialDialogue = TransitionalText.CosStore09;
                                    break;
                                case 9:
                                    TutorialDialogue = TransitionalText.CosStore10;
                                    break;
                                case 10:
                                    TutorialDialogue = TransitionalText.CosStore11;
                                    break;
                                case 11:
                                    TutorialDialogue = TransitionalText.CosStore12;
                                    break;
                                case 12:
                                    TutorialDialogue = TransitionalText.CosStore13;
                                    break;
                                case 13:
                                    TutorialDialogue = TransitionalText.CosStore14;
                                    break;
                                default:
                                    TutorialDialogue = TransitionalText.CosStore15;
                                    break;
                            }
                        }
                        else
                        {

                            // Help for the built costume store uses the convention-center hint,
                            // not a costume-store line.
                            TutorialDialogue = TransitionalText.BuildingHint_CosPlayConvention;


                        }


                    }





                }
				break;

                // Cryo building. The same hint constant serves the pending-reveal, unbuilt and
                // built-help states.
                case MapPieceType.Structure_HomeVillage_CryoBuilding:


                if (buildingmanager.IsWaitingForReveal == true)
                {

                    // Pending reveal shows the cryo hint.
                    TutorialDialogue = TransitionalText.BuildingHint_CryoBuilding;
                }

                else
                {

                    if (buildingmanager.BuildingIsBuilt == false)
                    {
                        // Unbuilt also shows the cryo hint, so these two states look identical to
                        // the player.
                        TutorialDialogue = TransitionalText.BuildingHint_CryoBuilding;
                    }

                    else //built so  theres thigns to say
                    {

                        if (IsRandomDialogue == true)
                        {
                            // Labels 0 to 12 select CryoIntro01 to CryoIntro13.
                            int textoption = Game1.Rnd.Next(0, 13);
                            switch (textoption)
                            {

                                case 0:
                                    TutorialDialogue = TransitionalText.CryoIntro01;
                                    break;

                                case 1:
                                    TutorialDialogue = TransitionalText.CryoIntro02;
                                    break;

                                case 2:
                                    TutorialDialogue = TransitionalText.CryoIntro03;
                                    break;


                                case 3:
                                    TutorialDialogue = TransitionalText.CryoIntro04;
                                    break;

                                case 4:
                                    TutorialDialogue = TransitionalText.CryoIntro05;
                                    break;

                                case 5:
                                    TutorialDialogue = TransitionalText.CryoIntro06;
                                    break;
                                case 6:
                                    TutorialDialogue = TransitionalText.CryoIntro07;
                                    break;

                                case 7:
                                    TutorialDialogue = TransitionalText.CryoIntro08;
                                    break;

                                case 8:
                                    TutorialDialogue = TransitionalText.CryoIntro09;
                                    break;
                                case 9:
                                    TutorialDialogue = TransitionalText.CryoIntro10;
                                    break;
                                case 10:
                                    TutorialDialogue = TransitionalText.CryoIntro11;
                                    break;
                                case 11:
                                    TutorialDialogue = TransitionalText.CryoIntro12;
                                    break;
                                case 12:
                                    TutorialDialogue = TransitionalText.CryoIntro13;
                                    break;

                            }
                        }
                        else
                        {

                            // Built non-random: the same cryo hint again.
                            TutorialDialogue = TransitionalText.BuildingHint_CryoBuilding;


                        }


                    }

                }
				break;

                // Hall of records. This begins the buildings with a two-line chat pool chosen
                // through case 0 and default.
                case MapPieceType.Structure_HomeVillage_HallOfRecords:

                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal: hall hint.
                        TutorialDialogue = TransitionalText.BuildingHint_HallOfRecords;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: hall reveal text.
                            TutorialDialogue = TransitionalText.BuildingReval_HallOfRecords;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                // Case 0 picks the first line and default catches every other
                                // value, so this draw always assigns one of the two lines.
                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.HallOfRecordsRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.HallOfRecordsRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help reuses the hall hint shown while the reveal was
                                // pending.
                                TutorialDialogue = TransitionalText.BuildingHint_HallOfRecords;

                            }


                        }
                    }

                break;

                // Job center, using the same hint-first pairing and two-line pool as the hall of
                // records.
                case MapPieceType.Structure_HomeVillage_JobCenter:


                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal: job-center hint.
                        TutorialDialogue = TransitionalText.BuildingHint_JobCenter;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: job-center reveal text.
                            TutorialDialogue = TransitionalText.BuildingReveal_JobCenter;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.JobCenterRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.JobCenterRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help: the same hint as the pending-reveal text.
                                TutorialDialogue = TransitionalText.BuildingHint_JobCenter;

                            }


                        }
                    }

				break;

                // Dye shop, following the hall-of-records pattern.
                case MapPieceType.Structure_HomeVillage_DyeShop:


                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal: dye-shop hint.
                        TutorialDialogue = TransitionalText.BuildingHint_DyeSHop;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: dye-shop reveal text.
                            TutorialDialogue = TransitionalText.BuildingReveal_DyeSHop;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.DyeSHopRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.DyeSHopRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help: the dye-shop hint.
                                TutorialDialogue = TransitionalText.BuildingHint_DyeSHop;

                            }


                        }
                    }

				break;

                // Monster encyclopedia building, following the same pattern.
                case MapPieceType.Structure_HomeVillage_MonsterPedia:


                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal shows its hint.
                        TutorialDialogue = TransitionalText.BuildingHint_MonsterPedia;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt shows its reveal text.
                            TutorialDialogue = TransitionalText.BuildingReveal_MonsterPedia;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.MonsterPediaRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.MonsterPediaRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help repeats the hint.
                                TutorialDialogue = TransitionalText.BuildingHint_MonsterPedia;

                            }


                        }
                    }
				break;

                // Punk rock club, following the same pattern.
                case MapPieceType.Structure_HomeVillage_PunkRockClub:

                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal: club hint.
                        TutorialDialogue = TransitionalText.BuildingHint_PunkRock;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: club reveal text.
                            TutorialDialogue = TransitionalText.BuildingReval_PunkRock;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.PunkRockRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.PunkRockRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help: the club hint.
                                TutorialDialogue = TransitionalText.BuildingHint_PunkRock;

                            }


                        }
                    }
				break;

                // Sale camp, following the same pattern.
                case MapPieceType.Structure_HomeVillage_SaleCamp:

                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal: sale-camp hint.
                        TutorialDialogue = TransitionalText.BuildingHint_SaleCamp;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: sale-camp reveal text.
                            TutorialDialogue = TransitionalText.BuildingReveal_SaleCamp;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                // Two-way pick. Default makes sure some line is set.
                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.SaleCampRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.SaleCampRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help: the sale-camp hint.
                                TutorialDialogue = TransitionalText.BuildingHint_SaleCamp;

                            }


                        }
                    }
				break;

                // Growth chamber, following the same pattern.
                case MapPieceType.Structure_HomeVillage_GrowthChamber:

                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal: growth-chamber hint.
                        TutorialDialogue = TransitionalText.BuildingHint_GrowthChamber;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: growth-chamber reveal text.
                            TutorialDialogue = TransitionalText.BuildingReveal_GrowthChamber;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.GrowthChamberRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.GrowthChamberRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help: the growth-chamber hint.
                                TutorialDialogue = TransitionalText.BuildingHint_GrowthChamber;

                            }


                        }
                    }
				break;

                // Sticker museum, following the same pattern.
                case MapPieceType.Structure_HomeVillage_StickerMuseeum:

                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal: museum hint.
                        TutorialDialogue = TransitionalText.BuildingHint_StickerMuseeum;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: museum reveal text.
                            TutorialDialogue = TransitionalText.BuildingReveal_StickerMuseeum;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                // Two-line pick, with default for any non-zero draw.
                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.StickerMuseeumRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.StickerMuseeumRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help: the museum hint.
                                TutorialDialogue = TransitionalText.BuildingHint_StickerMuseeum;

                            }


                        }
                    }
				break;

                // Yard sale. It follows the same pattern, but its pending-reveal and built-help
                // texts are two different constants.
                case MapPieceType.Structure_HomeVillage_YardSale:


                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal uses BuildingHint_YardSaleBuilding, which is not the
                        // BuildingHint_YardSale constant used for built help below.
                        TutorialDialogue = TransitionalText.BuildingHint_YardSaleBuilding;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: yard-sale reveal text.
                            TutorialDialogue = TransitionalText.BuildingReveal_YardSale;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.YardSaleRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.YardSaleRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help: BuildingHint_YardSale.
                                TutorialDialogue = TransitionalText.BuildingHint_YardSale;

                            }


                        }
                    }
				break;

                // Police station, the last building case, following the same pattern.
                case MapPieceType.Structure_HomeVillage_PoliceStation:


                    if (buildingmanager.IsWaitingForReveal == true)
                    {

                        // Pending reveal: police-station hint.
                        TutorialDialogue = TransitionalText.BuildingHint_PoliceStation;
                    }
                    else
                    {

                        if (buildingmanager.BuildingIsBuilt == false)
                        {
                            // Unbuilt: police-station reveal text.
                            TutorialDialogue = TransitionalText.BuildingReveal_PoliceStation;
                        }

                        else //built so  theres thigns to say
                        {

                            if (IsRandomDialogue == true)
                            {

                                // Two-line pick through case 0 and default.
                                int textoption = Game1.Rnd.Next(0, 2);
                                switch (textoption)
                                {


                                    case 0:
                                        TutorialDialogue = TransitionalText.PoliceStationRandomDialogue01;
                                        break;

                                    default:
                                        TutorialDialogue = TransitionalText.PoliceStationRandomDialogue02;
                                        break;

                                }

                            }


                            else
                            {
                                // Built help: the police-station hint.
                                TutorialDialogue = TransitionalText.BuildingHint_PoliceStation;

                            }


                        }
                    }

                break;

				// Any other piece type assigns nothing here. The level block below can still
				// replace the text.
				default:
				
				break;
			}


			// Runs after the building switch for every piece type, so its messages override
			// reveal, hint and chat text alike. Buildings whose minimum construction level is 1 or
			// lower skip the whole block and keep the text chosen above.
			if (BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(mappiece.piecetype) > 1)
			{

				// The player's current construction level for this building, read at the index
				// GetPieceTypeToInt gives for the piece type. The array must have an entry at that
				// index.
				int yourlevel = Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(mappiece.piecetype)];
				int minlevel = BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(mappiece.piecetype);

					// Progress messages apply only while the player is below the building's
					// minimum level.
					if (yourlevel  < minlevel)
					{
						if (yourlevel == 0)
						{
							TutorialDialogue = TransitionalText.BuildingConstructionLevel0;
						}
						else if (yourlevel == 1)
						{
							TutorialDialogue = TransitionalText.BuildingConstructionLevel1;
						}
						// This test comes after the 0 and 1 tests, so being one level short wins.
						// With minlevel 2 and yourlevel 1 the text ends as Level2. With minlevel 3
						// and yourlevel 1 it stays Level1. With minlevel 3 and yourlevel 2 it
						// becomes Level2. With minlevel 4 and yourlevel 2, none of the three tests
						// matches and the building text stays.
						if (yourlevel == minlevel-1)
						{
							TutorialDialogue = TransitionalText.BuildingConstructionLevel2;
						}
					}

                    // Having no stored pieces while still under the minimum overrides every
                    // progress message above. For example, yourlevel 1, minlevel 3 and 0 pieces
                    // gives the no-parts text.
                    if (Player.NumberOfBuildingPiecesStored <=0)
                    {
                        if (yourlevel < minlevel)
                        {
                            TutorialDialogue = TransitionalText.BuildingConstructionNoParts;
                        }
                    }

					// Prefix added to the text below. Only the five piece types in the next switch
					// set one. Every other type leaves it empty, so their text is unchanged.
					string IncompleteDialogue = "";

					// Each of the five listed buildings prefixes its own help or hint line.
					switch(mappiece.piecetype)
					{


					case MapPieceType.Structure_HomeVillage_BargainHouse:
					IncompleteDialogue  = TransitionalText.BuildingHint_BargainsHouseHelp;
					break;
					

					case MapPieceType.Structure_HomeVillage_QuestHouse:
					IncompleteDialogue  =TransitionalText.BuildingHint_QuestHouseHelp;
					break;
					
					
					case MapPieceType.Structure_HomeVillage_Cinema:
					IncompleteDialogue  =TransitionalText.BuildingHint_Cinema;
					break;
					
					case MapPieceType.Structure_HomeVillage_CosplayConventionCenter:
					IncompleteDialogue  =TransitionalText.BuildingHint_CosPlayConvention;
					break;
					
					case MapPieceType.Structure_HomeVillage_CostumeStore:
					IncompleteDialogue  =TransitionalText.BuildingHint_CostumeShop;
					break;

					}

					// The prefix is added only while the player is under the minimum level. In
					// that case the final text is the building's line followed by the progress or
					// no-parts message. For example, an under-level cinema shows
					// BuildingHint_Cinema followed by the level text.
					if (yourlevel < minlevel)
					{

					TutorialDialogue = IncompleteDialogue + TutorialDialogue;

					}
					}





			// A new box replaces any previous one and is set up with the final text. The literal
			// arguments after the font are passed as they stand, and their meaning lies in
			// TutorialBox.
			tutbox = new TutorialBox();

			tutbox.SetUpTutorial(TutorialDialogue, GameFont, ActiveTutorialMode.None, true, new Vector2(420,100),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3, false);
				// Done after SetUpTutorial, so the speech styling applies to the box just
				// configured for this text.
				tutbox.paragraph.ff_frame.SetForSpeech();
			lerper= new LerpHandler_Float();
			// Starts the offset lerp with endpoints 0 and -500 and the first flag true.
			// DeactivateTextBox later calls SetLerp with the flag false and the endpoints swapped.
			lerper.SetLerp(true,0,-500,3);
			// Opens the no-close window described at tapDelay. SetUpReveal does not repeat this.
			tapDelay = 0.5f;
		}

        /// <summary>
        /// Call once per frame while the box is showing. It lowers the close delay, gives this
        /// frame's taps to the box, advances the box by DeltaTime, and then advances the lerp whose
        /// Value the draw uses as the Y offset.
        /// </summary>
        public void UpdateTextBoxManager(float DeltaTime,Microsoft.Xna.Framework.Vector2[] MultiTouchTapArray, Player localplayer)
		{
            

			
			// Not clamped, so it keeps falling below zero. CanBeClosedByTap only tests for zero or
			// below, so any negative value counts as ready.
			tapDelay -= DeltaTime;
			// Taps reach the box before it updates this frame. The second argument is passed as
			// false.
			tutbox.CheckForTapToSkipText(MultiTouchTapArray, false, localplayer);
			tutbox.UpdateTutorialBox(DeltaTime);
			
			lerper.UpdateLerpHandler(DeltaTime);
		}

        /// <summary>
        /// Replaces the box with a reveal line for a piece type alone. It makes none of the
        /// constructor's building-state or construction-level checks and has no side effects on the
        /// player or the hint manager. The text constants here are separate from those the
        /// constructor picks for the same buildings, so changing one set does not change the other.
        /// </summary>
        public void SetUpReveal(PrilaTro.Overworld.MapPieceTypes.MapPieceType mappiece, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont)
        {
            // Text shown when the piece type has no case below, or is the cryo building, whose
            // case assigns nothing.
            string TutorialDialogue = "";
            switch (mappiece)
            {
                case MapPieceType.Structure_HomeVillage_BargainHouse:
                    TutorialDialogue = TransitionalText.BuildingBargainsReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_QuestHouse:
                    TutorialDialogue = TransitionalText.BuildingReveal_QuestHouse;
                    break;


                case MapPieceType.Structure_HomeVillage_Cinema:
                    TutorialDialogue = TransitionalText.BuildingCinemaReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_CosplayConventionCenter:
                    TutorialDialogue = TransitionalText.BuildingHint_CosPlayBuildingReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_CostumeStore:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageCostumeStoreReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_HallOfRecords:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageHallOfRecordsReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_JobCenter:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageJobCenterReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_DyeShop:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageDyeSHopReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_MonsterPedia:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageMonsterPediaReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_PunkRockClub:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillagePunkRockReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_SaleCamp:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageSaleCampReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_GrowthChamber:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageGrowthChamberReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_StickerMuseeum:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageStickerMuseeumReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_YardSale:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillageUardSaleReveal;
                    break;

                case MapPieceType.Structure_HomeVillage_PoliceStation:
                    TutorialDialogue = TransitionalText.BuildingHint_HomeVillagePiliceStationReveal;
                    break;

                // The cryo case assigns no reveal line, the same as a type with no case.
                case MapPieceType.Structure_HomeVillage_CryoBuilding:
                    break;



            }

            // A new box replaces the current one, so the text, typing state and tap-skip state of
            // any earlier box are dropped.
            tutbox = new TutorialBox();

            // Set up with the same literal layout arguments as the constructor, so both kinds of
            // box look alike.
            tutbox.SetUpTutorial(TutorialDialogue, GameFont, ActiveTutorialMode.None, true, new Vector2(420, 100), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3, false);
            tutbox.paragraph.ff_frame.SetForSpeech();
            lerper = new LerpHandler_Float();
            // Unlike the constructor, this does not reset tapDelay. A reveal opened on a manager
            // whose delay has already run out can therefore be closed as soon as its text is
            // complete.
            lerper.SetLerp(true, 0, -500, 3);
        }


        /// <summary>
        /// A tap closes the box once the short delay after it opened has run and its text is all
        /// out; a tap while the text is still typing only skips to its end.
        /// </summary>
        public bool CanBeClosedByTap()
        {
            // tapDelay falls only in UpdateTextBoxManager, so a box that is drawn but never
            // updated does not become closable by tap.
            return tapDelay <= 0 && tutbox.paragraph.ParagraphIsComplete;
        }

        /// <summary>
        /// Restarts the lerper with the first flag false and endpoints -500 and 0, the reverse of
        /// the opening lerp. It keeps tutbox, so updating and drawing still work while the lerp
        /// runs.
        /// </summary>
        public void DeactivateTextBox()
        {
            lerper.SetLerp(false, -500, 0, 3);
        }

        public void DrawTextBoxManager(Microsoft.Xna.Framework.Graphics.SpriteBatch pointspritebatchtoplayer, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont,Microsoft.Xna.Framework.Graphics.Texture2D HUDSheet)
        {
            // Draws the box shifted vertically by the lerper's current Value, with no horizontal
            // shift. The font and HUD sheet go straight to the box.
            tutbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet,new Vector2(0,lerper.Value));

   
        }

     
	}
}
