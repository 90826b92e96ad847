/*
 * Places a non-player character beside a village building on the overworld map and shows a hint
 * speech bubble over it. The constructor reads the map piece's type to pick a sprite rectangle, an
 * NPC type and a pixel offset, then anchors the character and a separate shadow object to the
 * piece's position. Later, SetUpCharacterForBuildingBasedOnHintData reads the hint data for the
 * currently selected character and activates the bubble with a count when there is something to
 * report; for the Hero type it copies that character's sprite instead. UpdateCharacterForBuilding
 * advances the bubble each frame, and DrawCharacterForBuildinG draws shadow, character and bubble,
 * but only while CharacterIsActive is true.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.AutoHint;

namespace PrilaTro.Overworld
{
    class CharacterForBuilding : GameObject
    {

        /// <summary>
        /// Vertical lift in pixels applied only to the character sprite when drawing, not to the
        /// shadow. It stays 0 unless SetUpHeroCharacter copies a value from the selected character.
        /// </summary>
        float FlightHeight;

        /// <summary>
        /// Chosen by the constructor's switch and used by the hint setup to decide which bubble to
        /// show. Piece types that set no value keep the enum's default.
        /// </summary>
        NPCCharacterType charactertype;
        /// <summary>
        /// Separate object drawn from the overworld sheet under the character; its position is
        /// fixed in the constructor and only its X is moved later, by SetUpHeroCharacter.
        /// </summary>
        GameObject Shadow;

        /// <summary>
        /// Created once per character with this object passed in; activated and deactivated by the
        /// hint methods and updated and drawn every frame.
        /// </summary>
        CharacterSpeechBubble speechbubble;
        /// <summary>
        /// Gates both the hint setup and drawing. It starts true only when the building is built,
        /// and the mine's character can be forced back to false.
        /// </summary>
        public bool CharacterIsActive;

        /// <summary>
        /// The switch sets a local offset in pixels relative to the piece, which is then scaled and
        /// moved onto the piece. Cases that set no rectangle keep ItemsKid, and listed pieces
        /// without their own body share the default's plain break, so they get no offset and no
        /// type.
        /// </summary>
        public CharacterForBuilding(bool BuildingIsBuit, MapPiece piece)
        {
            


            vLocation = new Vector2(0, 0);


            DrawRect = CharacterRectangles.ItemsKid;
            
            // Extra offset from the character to its shadow; zero except for the items shop and
            // the mine.
            Vector2 v = new Vector2(00, 0) ;

            CharacterIsActive = false; 

            // An unbuilt building leaves the character inactive, so it is neither set up with
            // hints nor drawn.
            if (BuildingIsBuit) CharacterIsActive = true; 
            
            switch (piece.piecetype)
	{

            case   PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DNAEnhanceShop :

                DrawRect = CharacterRectangles.Biologist;
                vLocation += new Vector2(55, 4);


                break; 

                 
           
            
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DNAEnhanceShop:     
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DiceBuildingShop:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DicePlansShop:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_SpaGuysHouse:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_CaptureDiceShop:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_Inn:               
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_upgradeshop:    
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_doghouse:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_monsterpediabuilding:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_hallofstickers:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_cloudsavestation:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_StoneFloorPathEnd:   
            
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPath16 :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPath32 :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPath16 :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPath32 :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPathEndTop:
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPathEndBottom :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPathEndLeft :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPathEndRight :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerTopLeft :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerTopRight :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerBottomLeft :
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerBottomRight:

            // The default sits among the cases; order does not matter in a C# switch, and every
            // listed piece above shares this empty body.
            default:

                break;




            case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CaptureDiceShop:
               DrawRect = CharacterRectangles.CaptureDiceGuy;
               charactertype = NPCCharacterType.CaptureDiceGuy;
                vLocation += new Vector2(28, 0); 

                break;

               


            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DiceBuildingShop :

                DrawRect = CharacterRectangles.DiceBuilder;
                vLocation += new Vector2(30, 7  );
               charactertype = NPCCharacterType.DiceBuilder;  

                break;


            case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DiceSmasherBuilding :

                DrawRect = CharacterRectangles.GetDiceSmasherGuysRect();
                vLocation += new Vector2(8, -11);   
                  charactertype = NPCCharacterType.DaceSmasherGuy;

                break;


            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DicePlansShop :

                DrawRect = CharacterRectangles.DiceOlogistShopGuy;
                vLocation += new Vector2(38, 10);
                charactertype = NPCCharacterType.DiceOlogistShopGuy; 


                break;

            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_EcoHouse:

                DrawRect = CharacterRectangles.GetActivistMRect();
                vLocation += new Vector2(13,10 );
                charactertype = NPCCharacterType.EcoActivistGirl; 


                break;
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_HuntersHouse :

                DrawRect = CharacterRectangles.MonsterHunter;
                vLocation += new Vector2(42, 4);
                charactertype = NPCCharacterType.MonsterHunter;
                 
            
                break;

            // The inn's character is given the Hero type, so its rectangle here is only the
            // starting sprite; SetUpHeroCharacter later replaces it with the selected character's
            // rectangle.
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_inn:

                vLocation += new Vector2(3, 8);
               
                
                charactertype = NPCCharacterType.Hero;

                DrawRect = CharacterRectangles.KingdomOfCourage; 
                

                break;


            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Itemsshop:

                DrawRect = CharacterRectangles.ItemsKid;
                vLocation += new Vector2(50, 2);
                // Moves the shadow one pixel left of the character's anchor.
                v = new Vector2(-1f, 0);   
                charactertype = NPCCharacterType.ItemsKid;

                break;


            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop :

                DrawRect = CharacterRectangles.ShopKeeperWife;
               charactertype = NPCCharacterType.ShopKeeperWife; 
                vLocation += new Vector2(55, 3);  



                break;

            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_ArchitectsOffice :

                DrawRect = CharacterRectangles.Architect;
              charactertype = NPCCharacterType.Architect; 
                vLocation += new Vector2(55, 3);
                       
                


                break;


            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_QuestHouse:

                DrawRect = CharacterRectangles.QuestFreedomFighter;
               charactertype = NPCCharacterType.QuestFreedomFighter; 
                vLocation += new Vector2(55, 3);
               



                break;

            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse :

                DrawRect = CharacterRectangles.GetMonsterBargainsRectangle();
              charactertype = NPCCharacterType.MonsterBargainGirl; 
                vLocation += new Vector2(55, 3);
                



                break;

            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Cinema    :

                DrawRect = CharacterRectangles.CinemaUsher;
               charactertype = NPCCharacterType.CinemaPerson; 
                vLocation += new Vector2(55, 3);
            


                break;




            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CosplayConventionCenter:

                DrawRect = CharacterRectangles.ConventionGirl;
               charactertype = NPCCharacterType.ConventionGirl;
                vLocation += new Vector2(55, 3); 
             
                


                break;

            case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CostumeStore :

                DrawRect = CharacterRectangles.CostumeShopPerson();
                charactertype = NPCCharacterType.CostumeShopPerson; 
                 vLocation += new Vector2(55, 3);
            


                break;


            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CryoBuilding :

                DrawRect = CharacterRectangles.CryoPerson;
                charactertype = NPCCharacterType.CryoPerson;
                vLocation += new Vector2(55, 3);    



                break;


            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_HallOfRecords    :

                DrawRect = CharacterRectangles.HallOfRecordsPerson;
              charactertype = NPCCharacterType.HallOfRecordsPerson; 
                vLocation += new Vector2(55, 3);
                



                break;

            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_JobCenter       :

                DrawRect = CharacterRectangles.JobCenterPerson;
               charactertype = NPCCharacterType.JobCenterPerson; 
                vLocation += new Vector2(55, 3);
               



                break;
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DyeShop        :

                DrawRect = CharacterRectangles.DyeGuy;
                charactertype = NPCCharacterType.DyeGuy;
                vLocation += new Vector2(55, 3);
                



                break;

            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_MonsterPedia  :

                DrawRect = CharacterRectangles.MonsterpediaPerson;
                charactertype = NPCCharacterType.MonsterpediaPerson;
                 vLocation += new Vector2(55, 3);
            
                break;
             
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PunkRockClub  :

                DrawRect = CharacterRectangles.PunkRockClubGuy;
                charactertype = NPCCharacterType.PunkRockClubGuy;
                vLocation += new Vector2(55, 3);
                


                break;

            case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_SaleCamp :

                DrawRect = CharacterRectangles.GetLarryGoogleRect();
                charactertype = NPCCharacterType.LarryFromGoogle;
                vLocation += new Vector2(55, 3);
               


                break;

            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_GrowthChamber  :

                DrawRect = CharacterRectangles.GrowthChamberGuy;
                charactertype = NPCCharacterType.GrowthChamberGuy;
                 vLocation += new Vector2(55, 3);
            


                break;




            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_StickerMuseeum :

                DrawRect = CharacterRectangles.StickerMuseeumPerson;
               charactertype = NPCCharacterType.StickerMuseeumPerson; 
                vLocation += new Vector2(55, 3);



                break;


            case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_YardSale:

                DrawRect = CharacterRectangles.YardSalePerson;
                charactertype = NPCCharacterType.YardSalePerson;
                vLocation += new Vector2(55, 3);
              



                break;


            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PoliceStation   :

                DrawRect = CharacterRectangles.OfficerJoe;
                charactertype = NPCCharacterType.OfficerJoe;
                vLocation += new Vector2(55, 3);
              



                break;

            // This case sets a rectangle and offset but no type, so the hint setup treats this
            // character by whatever value charactertype already holds.
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_MonsterSelect:

                vLocation += new Vector2(35, 5);
                 DrawRect = CharacterRectangles.Teacher;
              

                break;

            // No offset is added, so this character sits exactly at the piece-relative anchor
            // computed below.
            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_SpaGuysMassageHouse:

                DrawRect = CharacterRectangles.masseuse;
                charactertype = NPCCharacterType.masseuse;


                break;



            case  PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Mine  :

                DrawRect = CharacterRectangles.MinerGuy;
                // The negative Y lifts this character above the usual line; v shifts its shadow
                // two pixels right.
                vLocation += new Vector2(55, -37);

                v = new Vector2(2f, 0);

                 charactertype = NPCCharacterType.MinerGuy;   
            
               // Runs after CharacterIsActive was set from the built flag, so this can only turn
               // the character off, even for a built mine.
               if (Game1.Fature_MinerForUncutDiceHasBeenNotBeenFoundYet)
               {

                   CharacterIsActive = false; 

               }


                break;
	}



            // Only the piece-relative offset is scaled, before the piece's own position is added.
            // Example with a multiplier of 1, the items shop (50, 2), a piece at (100, 200) and a
            // piece height of 64: (50, 2) becomes (150, 202) and then (150, 266); the shadow lands
            // at (149, 266).
            vLocation.Y *= Game1.ScreenRatioUpwardsMultiplier.Y; 
           
	vLocation += piece.vLocation; 
        // Moves the anchor down by the piece's scaled height, so the character stands level with
        // the bottom edge of the building.
        vLocation.Y += (piece.DrawRect.Height*Game1.ScreenRatioUpwardsMultiplier.Y);
            SetDrawOriginToCentre(); 
           
           // Keeps the X origin from SetDrawOriginToCentre but sets the Y origin to the full
           // rectangle height, so vLocation marks the sprite's bottom edge instead of its centre.
           DrawOrigin.Y = DrawRect.Height;

           Shadow = new GameObject();
           Shadow.scale = 1f;
           Shadow.DrawRect = new Rectangle(00, 97, 15, 7);
           Shadow.SetDrawOriginToCentre();
            // The shadow takes the already final vLocation plus v; v is not scaled by the screen
            // ratio.
            Shadow.vLocation = vLocation + v; 


            // Built last because it receives this object, after position and rectangle are final.
            speechbubble = new CharacterSpeechBubble(this);

        }

        /// <summary>
        /// Hides the bubble. SetUpCharacterForBuildingBasedOnHintData never deactivates it, so this
        /// has to run first or a bubble from an earlier selection stays visible.
        /// </summary>
        public void ResetHintData()
        {
            speechbubble.Deactivate();



        }


        /// <summary>
        /// Does nothing for an inactive character. Types without a case, and masseuse,
        /// MonsterHunter and PetMonsterKeeper, show no bubble. The number passed to Activate is the
        /// count the bubble shows, or 0 where no count applies.
        /// </summary>
        public void SetUpCharacterForBuildingBasedOnHintData(CharacterHintData autohintforthecurrentlyselectedCharacter)
        {

            if (CharacterIsActive)
            {

                switch (charactertype)
                {
                  

                    case NPCCharacterType.CaptureDiceGuy:

                        // Shows how many shards can actually go into capture dice, the smaller of
                        // shards held and empty slots. For example, 5 shards and 3 empty slots
                        // give 3, and 0 of either shows no bubble.
                        if (autohintforthecurrentlyselectedCharacter.TotalShardsheldbyplayer > 0 && autohintforthecurrentlyselectedCharacter.CaptureDiceEmptySlots > 0)
                            speechbubble.Activate(charactertype, Math.Min(autohintforthecurrentlyselectedCharacter.TotalShardsheldbyplayer, autohintforthecurrentlyselectedCharacter.CaptureDiceEmptySlots), autohintforthecurrentlyselectedCharacter);


                        

                        break;
                    case NPCCharacterType.DaceSmasherGuy:

                        // Needs the same shard and empty slot checks as the capture dice case plus
                        // at least one uncut die, but the count shown is the number of uncut dice
                        // alone.
                        if (autohintforthecurrentlyselectedCharacter.TotalShardsheldbyplayer > 0 && autohintforthecurrentlyselectedCharacter.CaptureDiceEmptySlots > 0 && Player.UncutDiceCount >0)
                            speechbubble.Activate(charactertype, Player.UncutDiceCount, autohintforthecurrentlyselectedCharacter);

                        break;

                    case NPCCharacterType.DiceBuilder:


                        if (autohintforthecurrentlyselectedCharacter.DIceThatCanBeBuiltWithExistingShards > 0)
                            speechbubble.Activate(charactertype, autohintforthecurrentlyselectedCharacter.DIceThatCanBeBuiltWithExistingShards, autohintforthecurrentlyselectedCharacter);


                        break;


                    case NPCCharacterType.DiceOlogistShopGuy:


                        if (autohintforthecurrentlyselectedCharacter.DicePlansAvailableToBuy > 0)
                            speechbubble.Activate(charactertype, autohintforthecurrentlyselectedCharacter.DicePlansAvailableToBuy, autohintforthecurrentlyselectedCharacter);


                        break;


                    case NPCCharacterType.EcoActivistGirl:

                        // Shown only while the hero, not a monster, is the character being
                        // customised.
                        if (Game1.HeroSelectedForCustomizationRatherThanMonster)
                        {
                            speechbubble.Activate(charactertype, 0, autohintforthecurrentlyselectedCharacter);

                        }



                        break;




                    case NPCCharacterType.masseuse:
                    case NPCCharacterType.MonsterHunter:
                    case NPCCharacterType.PetMonsterKeeper:


                        break;


                    case NPCCharacterType.ItemsKid:

                        speechbubble.Activate(charactertype, 0, autohintforthecurrentlyselectedCharacter);

                        break;


                    case NPCCharacterType.MinerGuy:
                        // Shown while the player holds fewer than 10 uncut dice, so 9 shows a
                        // bubble and 10 or more does not.
                        if (Player.UncutDiceCount < 10)

                            speechbubble.Activate(charactertype, 0, autohintforthecurrentlyselectedCharacter);



                        break;

                    case NPCCharacterType.ShopKeeperWife:

                        speechbubble.Activate(charactertype, 0, autohintforthecurrentlyselectedCharacter);

                        break;


                    // No bubble here; the inn character takes on the look of the selected
                    // character.
                    case NPCCharacterType.Hero:
                        SetUpHeroCharacter(autohintforthecurrentlyselectedCharacter);

                        break;
                }

            }




        }

        /// <summary>
        /// Swaps this character's sprite for the selected character's rectangle and flight height,
        /// then recomputes the bottom-centre origin because the new rectangle can differ in size.
        /// </summary>
        private void SetUpHeroCharacter(CharacterHintData autohintforthecurrentlyselectedCharacter   )
        {

	


            DrawRect = autohintforthecurrentlyselectedCharacter.Character.DrawRect;

            SetDrawOriginToCentre();
            DrawOrigin.Y = DrawRect.Height;


	// Resets the shadow's X to the character's X, dropping any X from the constructor's v offset;
	// the shadow's Y is left unchanged.
	Shadow.vLocation.X = vLocation.X; 


            // Copied so DrawCharacterForBuildinG raises the sprite above its shadow by the same
            // height as the selected character.
            FlightHeight = autohintforthecurrentlyselectedCharacter.Character.FlightHeight;


            if (autohintforthecurrentlyselectedCharacter.Character is Hero)
            {
                // Only a Hero whose template index is 0 gets its shadow moved 7 pixels left; every
                // other character keeps the shadow under vLocation.X.
                if (autohintforthecurrentlyselectedCharacter.Character.TemplateCharacterArrayIndexID == 0)
                {

                    Shadow.vLocation.X -= 7f;


                }




            }







        } 






        /// <summary>
        /// Advances the bubble by the elapsed time whether or not the character is active.
        /// </summary>
        public void UpdateCharacterForBuilding(float DeltaTime)
        {

            speechbubble.UpdateSpeechBubble(DeltaTime);




        }


        /// <summary>
        /// OffsetInWorldSpace is added to every position, so stored locations stay in map space.
        /// The shadow and character use the first batch and the bubble uses the second.
        /// </summary>
        public void DrawCharacterForBuildinG(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 OffsetInWorldSpace, Texture2D OverWorldSheet,
            SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont)
        {

            if (CharacterIsActive)
            {

            // Drawn before the character so the character appears over its shadow in the same
            // batch.
            Shadow.WorldOffsetDraw(pointspritebatch, OverWorldSheet, Shadow.vLocation + OffsetInWorldSpace, 1f, 0f, true);


            // Subtracting FlightHeight from Y draws the sprite higher on screen while the shadow
            // stays on the ground.
            WorldOffsetDraw(pointspritebatch ,SpriteSheet ,
            vLocation + OffsetInWorldSpace + new Vector2(0, -FlightHeight),1,0 ,true);


            // Receives the world offset rather than a position, so it places itself from the
            // character it was created with.
            speechbubble.DrawSpeechBubble(OffsetInWorldSpace, pointspritebatchtoplayer, OverWorldSheet, 
                SpriteSheet, GameFont);

                
            }




        }


        public void DrawTopLevelElementsForCharacter(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 OffsetInWorldSpace,
            Texture2D OverWorldSheet)
        {

            

            
        
        
        }


    }
}
