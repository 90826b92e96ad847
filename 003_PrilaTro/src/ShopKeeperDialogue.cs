/*
 * Holds the game's shop and character dialogue as static strings with English defaults, and swaps
 * nearly all of them for text looked up in a CSVReader. The static field initializers fill every
 * field before the class is first used, so the loader always overwrites a table that is already
 * complete. CSVAssignmentShopkeeperStrings asks the reader for each string under a key spelled
 * exactly like the field it fills, and stores whatever comes back without checking it. Other code
 * reads the fields directly, so it sees loaded text only if it reads after the loader has run. A
 * value copied out of a field earlier keeps the old text.
 */
using Microsoft.Xna.Framework;

using System;
using PrilaTro.Windows;
using System.Linq;

namespace PrilaTro {
	/// <summary>
	/// Static, so there is a single copy of each string for the whole process and no instance to
	/// create or pass around. Because the class is internal, all its members are reachable only
	/// from the same assembly or one it grants access to, including those marked public. So the mix
	/// of internal and public fields below does not change who can read them.
	/// </summary>
	internal static class ShopKeeperDialogue {
		/// <summary>
		/// Every line in this method follows one pattern: pass a key to getCorrectText and store
		/// the result in the field spelled the same way. Nothing here compares, trims or validates
		/// the result, and there is no fallback to the initializer. Whatever the reader returns for
		/// a key, null or empty included, becomes the live text. Calling the method again with a
		/// different reader replaces the table with that reader's text. Calling it again with the
		/// same reader writes the same values once more.
		/// </summary>
		internal static void CSVAssignmentShopkeeperStrings(CSVReader csv){
			// No line reads a field that another line writes, so the order of these assignments
			// does not change the result; the grouping only mirrors the declarations below. To add
			// a string, declare the field with its default, add a line here with the same spelling
			// as the key, and add that key to the CSV. A field with no line here keeps its English
			// default whatever the reader holds.
			ShopGoThere =  csv.getCorrectText("ShopGoThere");
			// Each key is a string literal that repeats the field name, odd capitals included. The
			// compiler checks the field name but not the literal. Renaming a field without
			// renaming its key here and in the CSV breaks the match.
			ShopContinueToBattle =  csv.getCorrectText("ShopContinueToBattle");

			//Spa or XP Bar
			SpaDescIntro =  csv.getCorrectText("SpaDescIntro");
			// The spa variants 001 to 007 are loaded one at a time with their zero-padded numbers.
			// SpaDesc1 would be a different key. Nothing in this method chooses between the
			// variants; it only fills all seven.
			SpaDesc001 =  csv.getCorrectText("SpaDesc001");
			SpaDesc002 =  csv.getCorrectText("SpaDesc002");
			SpaDesc003 =  csv.getCorrectText("SpaDesc003");
			SpaDesc004 =  csv.getCorrectText("SpaDesc004");
			SpaDesc005 =  csv.getCorrectText("SpaDesc005");
			SpaDesc006 =  csv.getCorrectText("SpaDesc006");
			// SpaDesc007 is the last of the numbered spa lines. An eighth variant needs both a
			// declared field and a matching line here, or its default will never be replaced.
			SpaDesc007 =  csv.getCorrectText("SpaDesc007");

			// The capital H in DiceSHopKeeperName is part of both the field and the key. The CSV
			// row this line reads has to carry that same spelling, so fix the spelling in all
			// three places or in none.
			DiceSHopKeeperName = csv.getCorrectText("DiceSHopKeeperName");
			// The researcher's name label is a separate key from his three speech lines, so a
			// translation can change the label and the speeches independently. The speeches are
			// named Intro, Info and InfoTwo rather than numbered.
			DiceShopKeeper_Intro = csv.getCorrectText("DiceShopKeeper_Intro");
			DiceShopKeeper_Info = csv.getCorrectText("DiceShopKeeper_Info");
			DiceShopKeeper_InfoTwo = csv.getCorrectText("DiceShopKeeper_InfoTwo");


			// ShopKeeper_DieOrDice is a single key with no numbered siblings, so each language has
			// exactly one text for it.
			ShopKeeper_DieOrDice = csv.getCorrectText("ShopKeeper_DieOrDice");

			// Nine monster hunter keys are loaded here: three hunt offers (RandomHunt,
			// RandomHuntTwo, RandomHuntThree), two idle chats, three lines for particular hunt
			// cases, and the short BeginHunt label. The first offer has no suffix; its siblings
			// carry word suffixes.
			MonsterHunter_RandomHunt=csv.getCorrectText("MonsterHunter_RandomHunt");
			MonsterHunter_RandomHuntTwo=csv.getCorrectText("MonsterHunter_RandomHuntTwo");
			MonsterHunter_RandomHuntThree=csv.getCorrectText("MonsterHunter_RandomHuntThree");
			MonsterHunter_RandomChatOne=csv.getCorrectText("MonsterHunter_RandomChatOne");
			MonsterHunter_RandomChatTwo=csv.getCorrectText("MonsterHunter_RandomChatTwo");
			// The previously-seen, previously-captured and subdue-tracked lines are not
			// interchangeable variants. Each default describes a different situation for the
			// target monster. Swapping their CSV rows would show one case's explanation for
			// another.
			MonsterHunter_HuntPreviouslySeen=csv.getCorrectText("MonsterHunter_HuntPreviouslySeen");
			MonsterHunter_HuntPreviouslyCaptured=csv.getCorrectText("MonsterHunter_HuntPreviouslyCaptured");
			MonsterHunter_SubdueTrackedMonster=csv.getCorrectText("MonsterHunter_SubdueTrackedMonster");
			// BeginHunt is a short button-style label rather than speech. Its translated value
			// needs to fit where a label goes, not where a paragraph goes.
			MonsterHunter_BeginHunt=csv.getCorrectText("MonsterHunter_BeginHunt");

			// The two loot headings are separate keys so that a language can word collected loot
			// and lost loot differently, even though the English defaults share a shape.
			Loot_SeenAndCollected = csv.getCorrectText("Loot_SeenAndCollected");
			Loot_SeenAndCollectedLost = csv.getCorrectText("Loot_SeenAndCollectedLost");

			// The method assigns no field named FunPolice_ProvisionedThroughputExceededException, so
			// those two lines always keep their English defaults.
			FunPolice_Introduction1=csv.getCorrectText("FunPolice_Introduction1");
			// The error lines are loaded in numbered sets per error kind: four introductions,
			// three internal failures, three internal server errors, four service-unavailable
			// lines and three too-many-errors lines, plus NoTable, PlayerNoLongerThere1 and
			// LostSave. Each key below corresponds to exactly one declared default.
			FunPolice_Introduction2=csv.getCorrectText("FunPolice_Introduction2");
			FunPolice_Introduction3=csv.getCorrectText("FunPolice_Introduction3");
			FunPolice_Introduction4=csv.getCorrectText("FunPolice_Introduction4");
			// FunPolice_NoTable has no numbered siblings, so that situation has only one message
			// in every language.
			FunPolice_NoTable=csv.getCorrectText("FunPolice_NoTable");
			// The internal failure keys put an underscore before the digit (_1 to _3). The
			// introductions put the digit straight after the word. Copy each key from its field
			// rather than from a neighbour.
			FunPolice_InternalFailure_1=csv.getCorrectText("FunPolice_InternalFailure_1");
			FunPolice_InternalFailure_2=csv.getCorrectText("FunPolice_InternalFailure_2");
			FunPolice_InternalFailure_3=csv.getCorrectText("FunPolice_InternalFailure_3");
			// The internal server keys follow the same underscore-then-digit pattern, numbered 1
			// to 3.
			FunPolice_InternalServer_1=csv.getCorrectText("FunPolice_InternalServer_1");
			FunPolice_InternalServer_2=csv.getCorrectText("FunPolice_InternalServer_2");
			FunPolice_InternalServer_3=csv.getCorrectText("FunPolice_InternalServer_3");
			// The service-unavailable keys carry the digit straight after the word Exception and
			// run from 1 to 4. The space before the equals sign in these lines is layout only.
			FunPolice_ServiceUnavailableException1 =csv.getCorrectText("FunPolice_ServiceUnavailableException1");
			FunPolice_ServiceUnavailableException2 =csv.getCorrectText("FunPolice_ServiceUnavailableException2");
			FunPolice_ServiceUnavailableException3 =csv.getCorrectText("FunPolice_ServiceUnavailableException3");
			FunPolice_ServiceUnavailableException4 =csv.getCorrectText("FunPolice_ServiceUnavailableException4");
			// PlayerNoLongerThere1 is numbered even though it has no second variant. The 1 is part
			// of the key.
			FunPolice_PlayerNoLongerThere1 =csv.getCorrectText("FunPolice_PlayerNoLongerThere1");
			// LostSave is a single unnumbered key. Its default holds two tildes in a row, and this
			// class stores them as written.
			FunPolice_LostSave =csv.getCorrectText("FunPolice_LostSave");
			// The too-many-errors set starts with an unsuffixed name, then 2 and 3. A fourth
			// variant would follow as FunPolice_TooManyErrors4 in the field, here and in the CSV.
			FunPolice_TooManyErrors =csv.getCorrectText("FunPolice_TooManyErrors");
			FunPolice_TooManyErrors2 =csv.getCorrectText("FunPolice_TooManyErrors2");
			FunPolice_TooManyErrors3 =csv.getCorrectText("FunPolice_TooManyErrors3");

			// Twelve network keys are loaded: one sign-in prompt, two lines for the first service
			// alone, two for the second alone, and seven for being signed into both. The
			// SignedInToBoth series starts unsuffixed and continues with word suffixes Two to
			// Seven.
			NetworkGuy_SignInToGameCentre=csv.getCorrectText("NetworkGuy_SignInToGameCentre");
			NetworkGuy_SignedInToGameCentreOne=csv.getCorrectText("NetworkGuy_SignedInToGameCentreOne");
			NetworkGuy_SignedInToGameCentreTwo=csv.getCorrectText("NetworkGuy_SignedInToGameCentreTwo");
			NetworkGuy_SignedInToKongregateOne=csv.getCorrectText("NetworkGuy_SignedInToKongregateOne");
			NetworkGuy_SignedInToKongregateTwo=csv.getCorrectText("NetworkGuy_SignedInToKongregateTwo");
			// The seven SignedInToBoth lines form one set. An eighth would be
			// NetworkGuy_SignedInToBothEight, spelled the same in field, key and CSV row.
			NetworkGuy_SignedInToBoth=csv.getCorrectText("NetworkGuy_SignedInToBoth");
			NetworkGuy_SignedInToBothTwo=csv.getCorrectText("NetworkGuy_SignedInToBothTwo");
			NetworkGuy_SignedInToBothThree=csv.getCorrectText("NetworkGuy_SignedInToBothThree");
			NetworkGuy_SignedInToBothFour=csv.getCorrectText("NetworkGuy_SignedInToBothFour");
			NetworkGuy_SignedInToBothFive=csv.getCorrectText("NetworkGuy_SignedInToBothFive");
			NetworkGuy_SignedInToBothSix=csv.getCorrectText("NetworkGuy_SignedInToBothSix");
			NetworkGuy_SignedInToBothSeven=csv.getCorrectText("NetworkGuy_SignedInToBothSeven");

			// These three status strings sit with the network group but are not speeches: a
			// waiting label, a leaderboard prompt and a login timeout note. The key spelling
			// GameCentre keeps the British form used in the field names.
			WaitingMessage=csv.getCorrectText("WaitingMessage");
			LeaderBoardLoginGameCentre=csv.getCorrectText("LeaderBoardLoginGameCentre");
			GameCentreLoginFailed=csv.getCorrectText("GameCentreLoginFailed");

			// Ten cloud save keys are loaded: two explanations, three outcome messages, an
			// outdated-version message, two progress labels and two confirmation questions.
			CloudSave_One=csv.getCorrectText("CloudSave_One");
			CloudDialog=csv.getCorrectText("CloudDialog");
			CloudUploadSuccessful=csv.getCorrectText("CloudUploadSuccessful");
			CloudUploadFailed=csv.getCorrectText("CloudUploadFailed");
			CloudDownloadFailed=csv.getCorrectText("CloudDownloadFailed");
			CloudFileOutdated=csv.getCorrectText("CloudFileOutdated");
			// The two progress labels share the CloudYesNo prefix with the two questions after
			// them, but their defaults are labels, not questions. The prefix alone does not tell
			// which kind a key holds.
			CloudYesNo_Download=csv.getCorrectText("CloudYesNo_Download");
			CloudYesNo_Upload=csv.getCorrectText("CloudYesNo_Upload");
			CloudYesNo_ChangeToGameCentre=csv.getCorrectText("CloudYesNo_ChangeToGameCentre");
			CloudYesNo_ChangeToKong=csv.getCorrectText("CloudYesNo_ChangeToKong");

			// The manual loads one dialog line, then eighteen button captions, then eighteen page
			// texts. The set runs Zero, Half and One to Sixteen, so 2 + 16 = 18 on each side. A
			// caption pairs with the page that shares its number word: ManualButtonSeven goes with
			// ManualSevenText.
			ManualDialog=csv.getCorrectText("ManualDialog");
			ManualButtonZero=csv.getCorrectText("ManualButtonZero");
			// The Half entry sits between Zero and One in both lists. A new page added at the end
			// would be Seventeen, not a renumbering of the existing keys.
			ManualButtonHalf=csv.getCorrectText("ManualButtonHalf");
			ManualButtonOne=csv.getCorrectText("ManualButtonOne");
			ManualButtonTwo=csv.getCorrectText("ManualButtonTwo");
			ManualButtonThree=csv.getCorrectText("ManualButtonThree");
			ManualButtonFour=csv.getCorrectText("ManualButtonFour");
			ManualButtonFive=csv.getCorrectText("ManualButtonFive");
			ManualButtonSix=csv.getCorrectText("ManualButtonSix");
			ManualButtonSeven=csv.getCorrectText("ManualButtonSeven");
			ManualButtonEight=csv.getCorrectText("ManualButtonEight");
			ManualButtonNine=csv.getCorrectText("ManualButtonNine");
			ManualButtonTen=csv.getCorrectText("ManualButtonTen");
			ManualButtonEleven=csv.getCorrectText("ManualButtonEleven");
			ManualButtonTwelve=csv.getCorrectText("ManualButtonTwelve");
			ManualButtonThirteen=csv.getCorrectText("ManualButtonThirteen");
			ManualButtonFourteen=csv.getCorrectText("ManualButtonFourteen");
			ManualButtonFifteen=csv.getCorrectText("ManualButtonFifteen");
			ManualButtonSixteen=csv.getCorrectText("ManualButtonSixteen");
			// Page texts use the same number words as the captions. Changing which topic a number
			// holds means changing both the caption default and the text default, and both CSV
			// rows.
			ManualZeroText=csv.getCorrectText("ManualZeroText");
			ManualHalfText=csv.getCorrectText("ManualHalfText");
			ManualOneText=csv.getCorrectText("ManualOneText");
			ManualTwoText=csv.getCorrectText("ManualTwoText");
			ManualThreeText=csv.getCorrectText("ManualThreeText");
			ManualFourText=csv.getCorrectText("ManualFourText");
			ManualFiveText=csv.getCorrectText("ManualFiveText");
			ManualSixText=csv.getCorrectText("ManualSixText");
			ManualSevenText=csv.getCorrectText("ManualSevenText");
			ManualEightText=csv.getCorrectText("ManualEightText");
			ManualNineText=csv.getCorrectText("ManualNineText");
			ManualTenText=csv.getCorrectText("ManualTenText");
			ManualElevenText=csv.getCorrectText("ManualElevenText");
			ManualTwelveText=csv.getCorrectText("ManualTwelveText");
			ManualThirteenText=csv.getCorrectText("ManualThirteenText");
			ManualFourteenText=csv.getCorrectText("ManualFourteenText");
			ManualFifteenText=csv.getCorrectText("ManualFifteenText");
			ManualSixteenText=csv.getCorrectText("ManualSixteenText");

			// Eighteen dice nerd keys are loaded: two introductions, fifteen normal speeches
			// numbered One to Fifteen, and one rare speech. The misspelling Indtroduction is part
			// of both field names and both keys.
			DiceNerd_SmashDiceIndtroductionOne=csv.getCorrectText("DiceNerd_SmashDiceIndtroductionOne");
			DiceNerd_SmashDiceIndtroductionTwo=csv.getCorrectText("DiceNerd_SmashDiceIndtroductionTwo");
			DiceNerd_SmashDiceNormalSpeechOne=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechOne");
			DiceNerd_SmashDiceNormalSpeechTwo=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechTwo");
			DiceNerd_SmashDiceNormalSpeechThree=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechThree");
			DiceNerd_SmashDiceNormalSpeechFour=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechFour");
			DiceNerd_SmashDiceNormalSpeechFive=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechFive");
			DiceNerd_SmashDiceNormalSpeechSix=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechSix");
			DiceNerd_SmashDiceNormalSpeechSeven=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechSeven");
			// Eaight is spelled this way in the field, in this key and so in the CSV row this line
			// reads. All three must agree for the translation to land in this field.
			DiceNerd_SmashDiceNormalSpeechEaight=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechEaight");
			DiceNerd_SmashDiceNormalSpeechNine=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechNine");
			DiceNerd_SmashDiceNormalSpeechTen=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechTen");
			DiceNerd_SmashDiceNormalSpeechEleven=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechEleven");
			DiceNerd_SmashDiceNormalSpeechTwelve=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechTwelve");
			DiceNerd_SmashDiceNormalSpeechThirteen=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechThirteen");
			DiceNerd_SmashDiceNormalSpeechFourteen=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechFourteen");
			DiceNerd_SmashDiceNormalSpeechFifteen=csv.getCorrectText("DiceNerd_SmashDiceNormalSpeechFifteen");
			// The rare speech has its own RareSpeech prefix. A sixteenth normal speech would not
			// collide with it.
			DiceNerd_SmashDiceRareSpeechOne=csv.getCorrectText("DiceNerd_SmashDiceRareSpeechOne");

			// Thirteen prospector keys are loaded: IntroA and IntroB, ten numbered messages and
			// one special offer. The intros are lettered, not numbered.
			DiceProspector_IAP_IntroA=csv.getCorrectText("DiceProspector_IAP_IntroA");
			DiceProspector_IAP_IntroB=csv.getCorrectText("DiceProspector_IAP_IntroB");
			DiceProspector_IAP_MessageOne=csv.getCorrectText("DiceProspector_IAP_MessageOne");
			DiceProspector_IAP_MessageTwo=csv.getCorrectText("DiceProspector_IAP_MessageTwo");
			DiceProspector_IAP_MessageThree=csv.getCorrectText("DiceProspector_IAP_MessageThree");
			DiceProspector_IAP_MessageFour=csv.getCorrectText("DiceProspector_IAP_MessageFour");
			DiceProspector_IAP_MessageFive=csv.getCorrectText("DiceProspector_IAP_MessageFive");
			DiceProspector_IAP_MessageSix=csv.getCorrectText("DiceProspector_IAP_MessageSix");
			DiceProspector_IAP_MessageSeven=csv.getCorrectText("DiceProspector_IAP_MessageSeven");
			DiceProspector_IAP_MessageEight=csv.getCorrectText("DiceProspector_IAP_MessageEight");
			DiceProspector_IAP_MessageNine=csv.getCorrectText("DiceProspector_IAP_MessageNine");
			DiceProspector_IAP_MessageTen=csv.getCorrectText("DiceProspector_IAP_MessageTen");
			// The special offer key is spelled Prospecter, unlike the other twelve prospector
			// keys. A search for DiceProspector_ will not find it.
			DiceProspecter_SpecialOffer=csv.getCorrectText("DiceProspecter_SpecialOffer");

			// Seven pause screen keys are loaded: five general quit warnings and two for the case
			// where the default text concerns a captured monster. The capital C in PauseSCreen is
			// part of all seven names and keys.
			PauseSCreen_QuitOne=csv.getCorrectText("PauseSCreen_QuitOne");
			PauseSCreen_QuitTwo=csv.getCorrectText("PauseSCreen_QuitTwo");
			PauseSCreen_QuitThree=csv.getCorrectText("PauseSCreen_QuitThree");
			PauseSCreen_QuitFour=csv.getCorrectText("PauseSCreen_QuitFour");
			PauseSCreen_QuitFive=csv.getCorrectText("PauseSCreen_QuitFive");
			// The two captured-monster warnings are a separate set from QuitOne to QuitFive. A
			// translation has to supply both sets, because each set is only loaded into its own
			// fields.
			PauseSCreen_QuitWithMonsters=csv.getCorrectText("PauseSCreen_QuitWithMonsters");
			PauseSCreen_QuitWithMonstersTwo=csv.getCorrectText("PauseSCreen_QuitWithMonstersTwo");

			// Twelve activist keys are loaded: IntroOne, IntroTwo, TextOne to TextNine, and
			// Activist_Ten. The last key breaks the Text pattern, and its key matches the field as
			// spelled.
			Activist_IntroOne=csv.getCorrectText("Activist_IntroOne");
			Activist_IntroTwo=csv.getCorrectText("Activist_IntroTwo");
			Activist_TextOne=csv.getCorrectText("Activist_TextOne");
			Activist_TextTwo=csv.getCorrectText("Activist_TextTwo");
			Activist_TextThree=csv.getCorrectText("Activist_TextThree");
			Activist_TextFour=csv.getCorrectText("Activist_TextFour");
			Activist_TextFive=csv.getCorrectText("Activist_TextFive");
			Activist_TextSix=csv.getCorrectText("Activist_TextSix");
			Activist_TextSeven=csv.getCorrectText("Activist_TextSeven");
			Activist_TextEight=csv.getCorrectText("Activist_TextEight");
			Activist_TextNine=csv.getCorrectText("Activist_TextNine");
			// Activist_Ten is not Activist_TextTen. Any CSV row written to follow the TextOne to
			// TextNine pattern would not be the row this line asks for.
			Activist_Ten=csv.getCorrectText("Activist_Ten");

			// Twenty-eight shopkeeper keys are loaded: three intros (one for the spa) and
			// twenty-five messages numbered 01 to 25. The two-digit suffix is part of each key, so
			// ShopKeeperMessage_1 is a different key from ShopKeeperMessage_01. The extra spaces
			// on the intro lines are only alignment.
			ShopKeeperIntro_Spa =csv.getCorrectText("ShopKeeperIntro_Spa");
			ShopKeeperIntro_01  =csv.getCorrectText("ShopKeeperIntro_01");
			ShopKeeperIntro_02  =csv.getCorrectText("ShopKeeperIntro_02");
			ShopKeeperMessage_01=csv.getCorrectText("ShopKeeperMessage_01");
			ShopKeeperMessage_02=csv.getCorrectText("ShopKeeperMessage_02");
			ShopKeeperMessage_03=csv.getCorrectText("ShopKeeperMessage_03");
			ShopKeeperMessage_04=csv.getCorrectText("ShopKeeperMessage_04");
			ShopKeeperMessage_05=csv.getCorrectText("ShopKeeperMessage_05");
			ShopKeeperMessage_06=csv.getCorrectText("ShopKeeperMessage_06");
			ShopKeeperMessage_07=csv.getCorrectText("ShopKeeperMessage_07");
			ShopKeeperMessage_08=csv.getCorrectText("ShopKeeperMessage_08");
			ShopKeeperMessage_09=csv.getCorrectText("ShopKeeperMessage_09");
			ShopKeeperMessage_10=csv.getCorrectText("ShopKeeperMessage_10");
			ShopKeeperMessage_11=csv.getCorrectText("ShopKeeperMessage_11");
			ShopKeeperMessage_12=csv.getCorrectText("ShopKeeperMessage_12");
			ShopKeeperMessage_13=csv.getCorrectText("ShopKeeperMessage_13");
			ShopKeeperMessage_14=csv.getCorrectText("ShopKeeperMessage_14");
			ShopKeeperMessage_15=csv.getCorrectText("ShopKeeperMessage_15");
			ShopKeeperMessage_16=csv.getCorrectText("ShopKeeperMessage_16");
			ShopKeeperMessage_17=csv.getCorrectText("ShopKeeperMessage_17");
			ShopKeeperMessage_18=csv.getCorrectText("ShopKeeperMessage_18");
			ShopKeeperMessage_19=csv.getCorrectText("ShopKeeperMessage_19");
			ShopKeeperMessage_20=csv.getCorrectText("ShopKeeperMessage_20");
			ShopKeeperMessage_21=csv.getCorrectText("ShopKeeperMessage_21");
			ShopKeeperMessage_22=csv.getCorrectText("ShopKeeperMessage_22");
			ShopKeeperMessage_23=csv.getCorrectText("ShopKeeperMessage_23");
			ShopKeeperMessage_24=csv.getCorrectText("ShopKeeperMessage_24");
			// ShopKeeperMessage_25 ends the numbered run. A twenty-sixth message needs a field, a
			// line here and a CSV row, all spelled ShopKeeperMessage_26.
			ShopKeeperMessage_25=csv.getCorrectText("ShopKeeperMessage_25");

			// Seven consumable items get four descriptions each, numbered 1 to 4: small, medium
			// and strongest XP boosts, focus, shield, catcher and bait. That makes 7 × 4 = 28 keys
			// in these blocks.
			ShopKeeperDescription_XPBoostSmall1 =csv.getCorrectText("ShopKeeperDescription_XPBoostSmall1");
			ShopKeeperDescription_XPBoostSmall2 =csv.getCorrectText("ShopKeeperDescription_XPBoostSmall2");
			ShopKeeperDescription_XPBoostSmall3 =csv.getCorrectText("ShopKeeperDescription_XPBoostSmall3");
			ShopKeeperDescription_XPBoostSmall4 =csv.getCorrectText("ShopKeeperDescription_XPBoostSmall4");

			// The medium boost set follows the same 1 to 4 numbering. Medium and Strongest are
			// words in the key, not tiers computed from a number.
			ShopKeeperDescription_XPBoostMedium1=csv.getCorrectText("ShopKeeperDescription_XPBoostMedium1");
			ShopKeeperDescription_XPBoostMedium2=csv.getCorrectText("ShopKeeperDescription_XPBoostMedium2");
			ShopKeeperDescription_XPBoostMedium3=csv.getCorrectText("ShopKeeperDescription_XPBoostMedium3");
			ShopKeeperDescription_XPBoostMedium4=csv.getCorrectText("ShopKeeperDescription_XPBoostMedium4");

			ShopKeeperDescription_XPBoostStrongest1=csv.getCorrectText("ShopKeeperDescription_XPBoostStrongest1");
			ShopKeeperDescription_XPBoostStrongest2=csv.getCorrectText("ShopKeeperDescription_XPBoostStrongest2");
			ShopKeeperDescription_XPBoostStrongest3=csv.getCorrectText("ShopKeeperDescription_XPBoostStrongest3");
			ShopKeeperDescription_XPBoostStrongest4=csv.getCorrectText("ShopKeeperDescription_XPBoostStrongest4");

			// The padding spaces before the equals signs in the focus and shield blocks are
			// alignment only and have no effect on the keys.
			ShopKeeperDescription_XPFocus1       =csv.getCorrectText("ShopKeeperDescription_XPFocus1");
			ShopKeeperDescription_XPFocus2       =csv.getCorrectText("ShopKeeperDescription_XPFocus2");
			ShopKeeperDescription_XPFocus3       =csv.getCorrectText("ShopKeeperDescription_XPFocus3");
			ShopKeeperDescription_XPFocus4       =csv.getCorrectText("ShopKeeperDescription_XPFocus4");

			ShopKeeperDescription_XPShield1      =csv.getCorrectText("ShopKeeperDescription_XPShield1");
			ShopKeeperDescription_XPShield2      =csv.getCorrectText("ShopKeeperDescription_XPShield2");
			ShopKeeperDescription_XPShield3      =csv.getCorrectText("ShopKeeperDescription_XPShield3");
			ShopKeeperDescription_XPShield4      =csv.getCorrectText("ShopKeeperDescription_XPShield4");

			// These are the rental catcher descriptions. The permanent catcher upgrade has its own
			// five keys further down, so one item name has 4 + 5 = 9 description keys in total.
			ShopKeeperDescription_MonsterCatcher1=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher1");
			ShopKeeperDescription_MonsterCatcher2=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher2");
			ShopKeeperDescription_MonsterCatcher3=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher3");
			ShopKeeperDescription_MonsterCatcher4=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher4");

			ShopKeeperDescription_MonsterBait1=csv.getCorrectText("ShopKeeperDescription_MonsterBait1");
			ShopKeeperDescription_MonsterBait2=csv.getCorrectText("ShopKeeperDescription_MonsterBait2");
			ShopKeeperDescription_MonsterBait3=csv.getCorrectText("ShopKeeperDescription_MonsterBait3");
			ShopKeeperDescription_MonsterBait4=csv.getCorrectText("ShopKeeperDescription_MonsterBait4");

			// The phoenix up has eight descriptions rather than four. Its name starts with a
			// lowercase p in every field and key of this block and of the upgrade block after it.
			ShopKeeperDescription_phoenixUp1=csv.getCorrectText("ShopKeeperDescription_phoenixUp1");
			ShopKeeperDescription_phoenixUp2=csv.getCorrectText("ShopKeeperDescription_phoenixUp2");
			ShopKeeperDescription_phoenixUp3=csv.getCorrectText("ShopKeeperDescription_phoenixUp3");
			ShopKeeperDescription_phoenixUp4=csv.getCorrectText("ShopKeeperDescription_phoenixUp4");
			ShopKeeperDescription_phoenixUp5=csv.getCorrectText("ShopKeeperDescription_phoenixUp5");
			ShopKeeperDescription_phoenixUp6=csv.getCorrectText("ShopKeeperDescription_phoenixUp6");
			ShopKeeperDescription_phoenixUp7=csv.getCorrectText("ShopKeeperDescription_phoenixUp7");
			ShopKeeperDescription_phoenixUp8=csv.getCorrectText("ShopKeeperDescription_phoenixUp8");

			// The two permanent upgrades get five descriptions each, numbered 1 to 5. Like every
			// other key here, they carry the same casing as their fields.
			ShopKeeperDescription_phoenixUp_Upgrade1=csv.getCorrectText("ShopKeeperDescription_phoenixUp_Upgrade1");
			ShopKeeperDescription_phoenixUp_Upgrade2=csv.getCorrectText("ShopKeeperDescription_phoenixUp_Upgrade2");
			ShopKeeperDescription_phoenixUp_Upgrade3=csv.getCorrectText("ShopKeeperDescription_phoenixUp_Upgrade3");
			ShopKeeperDescription_phoenixUp_Upgrade4=csv.getCorrectText("ShopKeeperDescription_phoenixUp_Upgrade4");
			ShopKeeperDescription_phoenixUp_Upgrade5=csv.getCorrectText("ShopKeeperDescription_phoenixUp_Upgrade5");

			// The catcher upgrade keys add _Upgrade after MonsterCatcher, so they never overlap
			// with the rental keys MonsterCatcher1 to MonsterCatcher4 above.
			ShopKeeperDescription_MonsterCatcher_Upgrade1=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher_Upgrade1");
			ShopKeeperDescription_MonsterCatcher_Upgrade2=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher_Upgrade2");
			ShopKeeperDescription_MonsterCatcher_Upgrade3=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher_Upgrade3");
			ShopKeeperDescription_MonsterCatcher_Upgrade4=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher_Upgrade4");
			ShopKeeperDescription_MonsterCatcher_Upgrade5=csv.getCorrectText("ShopKeeperDescription_MonsterCatcher_Upgrade5");

			// Three teacher keys are loaded: the first unsuffixed, then 2 and 3. The HowTp
			// spelling is part of every key.
			Teacher_HowTpPlay=csv.getCorrectText("Teacher_HowTpPlay");
			Teacher_HowTpPlay2=csv.getCorrectText("Teacher_HowTpPlay2");
			Teacher_HowTpPlay3=csv.getCorrectText("Teacher_HowTpPlay3");

			// The recipe character has two lines: the base name, then the same name with 2.
			DiceRecipeGuy_SavedHimFromDoom=csv.getCorrectText("DiceRecipeGuy_SavedHimFromDoom");
			DiceRecipeGuy_SavedHimFromDoom2=csv.getCorrectText("DiceRecipeGuy_SavedHimFromDoom2");

			// The shopkeeper discovery keys use a two-digit suffix on the second line only (02),
			// while the activist keys just below use a plain 2. Neither pattern carries over to
			// the other.
			ShopKeeperDiscovered=csv.getCorrectText("ShopKeeperDiscovered");
			ShopKeeperDiscovered02=csv.getCorrectText("ShopKeeperDiscovered02");

			// Four activist discovery keys, with the double capital of ACtivists kept in each.
			ACtivistsDiscovered=csv.getCorrectText("ACtivistsDiscovered");
			ACtivistsDiscovered2=csv.getCorrectText("ACtivistsDiscovered2");
			ACtivistsDiscovered3=csv.getCorrectText("ACtivistsDiscovered3");
			ACtivistsDiscovered4=csv.getCorrectText("ACtivistsDiscovered4");

			// Seven capture dice tutorial keys are loaded. The first three are plainly numbered.
			// The next three add a topic after the number. The seventh is spelled Unlocked, while
			// the first six use Unlcoked. Each key is copied from its own field.
			CaptureDiceUnlcoked1=csv.getCorrectText("CaptureDiceUnlcoked1");
			CaptureDiceUnlcoked2=csv.getCorrectText("CaptureDiceUnlcoked2");
			CaptureDiceUnlcoked3=csv.getCorrectText("CaptureDiceUnlcoked3");
			CaptureDiceUnlcoked4_DefenceDice=csv.getCorrectText("CaptureDiceUnlcoked4_DefenceDice");
			CaptureDiceUnlcoked5_Goal=csv.getCorrectText("CaptureDiceUnlcoked5_Goal");
			CaptureDiceUnlcoked6_DoubleSix=csv.getCorrectText("CaptureDiceUnlcoked6_DoubleSix");
			CaptureDiceUnlocked7_Loose=csv.getCorrectText("CaptureDiceUnlocked7_Loose");


			// Six rating prompt keys are loaded, numbered 01 to 06 with a leading zero.
			RateOurGame01=csv.getCorrectText("RateOurGame01");
			RateOurGame02=csv.getCorrectText("RateOurGame02");
			RateOurGame03=csv.getCorrectText("RateOurGame03");
			RateOurGame04=csv.getCorrectText("RateOurGame04");
			RateOurGame05=csv.getCorrectText("RateOurGame05");
			RateOurGame06=csv.getCorrectText("RateOurGame06");

			// Five item discovery keys are loaded. The spelling Dicsovered is shared by field, key
			// and CSV row.
			ItemsDicsovered1=csv.getCorrectText("ItemsDicsovered1");
			ItemsDicsovered2=csv.getCorrectText("ItemsDicsovered2");
			ItemsDicsovered3=csv.getCorrectText("ItemsDicsovered3");
			ItemsDicsovered4=csv.getCorrectText("ItemsDicsovered4");
			ItemsDicsovered5=csv.getCorrectText("ItemsDicsovered5");

			// Five miner discovery keys are loaded, numbered 1 to 5 with no leading zero.
			MinerDiscovered1=csv.getCorrectText("MinerDiscovered1");
			MinerDiscovered2=csv.getCorrectText("MinerDiscovered2");
			MinerDiscovered3=csv.getCorrectText("MinerDiscovered3");
			MinerDiscovered4=csv.getCorrectText("MinerDiscovered4");
			MinerDiscovered5=csv.getCorrectText("MinerDiscovered5");

			// Four bargain character discovery keys are loaded, numbered 1 to 4.
			MonsterBargainDiscovered1=csv.getCorrectText("MonsterBargainDiscovered1");
			MonsterBargainDiscovered2=csv.getCorrectText("MonsterBargainDiscovered2");
			MonsterBargainDiscovered3=csv.getCorrectText("MonsterBargainDiscovered3");
			MonsterBargainDiscovered4=csv.getCorrectText("MonsterBargainDiscovered4");

			//MULTIPLAYER INTRO
			MultiPlayerIntroText=csv.getCorrectText("MultiPlayerIntroText");
			// Only three multiplayer intro keys exist, named Text, Text1Revised and Text5. The
			// gaps are in the names themselves, and this method asks for no 2, 3 or 4.
			MultiPlayerIntroText1Revised=csv.getCorrectText("MultiPlayerIntroText1Revised");
			MultiPlayerIntroText5=csv.getCorrectText("MultiPlayerIntroText5");

			// The bargain screen has a header, the offer text and an unavailable message, each
			// loaded under its own key.
			MonsterBargainHeader=csv.getCorrectText("MonsterBargainHeader");
			MonsterBargain01=csv.getCorrectText("MonsterBargain01");
			MonsterBargain_Unavailable=csv.getCorrectText("MonsterBargain_Unavailable");

			//TIPS
			Tip_MonstersCanBeAdded= csv.getCorrectText("Tip_MonstersCanBeAdded");
			// The tips are the final group. A string declared after them still needs its own line
			// before the method closes, or it keeps its default.
			Tip_DiceCanBeAdded= csv.getCorrectText("Tip_DiceCanBeAdded");
			Tip_DiceCanBeAddedToMonster= csv.getCorrectText("Tip_DiceCanBeAddedToMonster");

		}

		/// <summary>
		/// Defaults are plain static field initializers, so they are in place before any code can
		/// read them and before the loader runs. Until CSVAssignmentShopkeeperStrings is called,
		/// every reader sees these English values. The fields are neither readonly nor const
		/// because the loader has to overwrite them.
		/// </summary>
		internal static string ShopGoThere = "Go There";
		/// <summary>
		/// Both shop labels are short captions with no trailing space, unlike several of the speech
		/// defaults below.
		/// </summary>
		internal static string ShopContinueToBattle = "continue to battle";

		//Spa or XP Bar
		internal static string SpaDescIntro ="Completing lots of battles in a short time will leave you too tired to collect treasure! ~Our Spa can help you with that, for today only, we are offering you one free visit. Click 'buy' to get your stamina refilled for free!";
		/// <summary>
		/// The spa lines 001 to 007 are numbered variants of the same greeting.
		/// </summary>
		internal static string SpaDesc001 ="Welcome to our Spa, here you can rest, and recover all of your stamina. ";
		/// <summary>
		/// Every spa variant default, SpaDesc001 through SpaDesc007, ends with a space after its
		/// final punctuation. A CSV value replaces the whole string, so that space remains only if
		/// the CSV row includes it.
		/// </summary>
		internal static string SpaDesc002 ="Are you ready to be refreshed? Here in Spa Delfino we refresh body and mind. ";
		internal static string SpaDesc003 ="They say the sound of running water is relaxing, it makes me want to use the rest room. I guess you might feel that too if you had to hear it all day. ";
		internal static string SpaDesc004 ="The new age music they play in this spa eventually can drive a person insane. It has been proven that an endless stream of randomly played notes can cause your thoughts to lose order and become randomized too. Spa welcome our to. ";
		internal static string SpaDesc005 ="Welcome to Spa Delfino, Delfino is italian for Dolphin, there is also a wonderful island of the same name. A plumber went there once and cleared up all the graffiti, weird right? ";
		internal static string SpaDesc006 ="Welcome, please let us revitalize and rejuvenate you! The wind chimes can get a bit annoying, because there is no wind on a train, but it sure does bounce around a lot. ";
		internal static string SpaDesc007 ="Tired? Depressed? Missing that get up and go? let us bring back your stamina in seconds! ";

		/// <summary>
		/// The label default ends in a colon followed by a tilde. This class never interprets
		/// tildes; they stay in the stored value exactly as written.
		/// </summary>
		internal static string DiceSHopKeeperName = "Dice Researcher: ~";
		/// <summary>
		/// This field and the three before it are declared internal, while the fields from
		/// ShopKeeper_DieOrDice on are public. Inside this internal class both are readable only
		/// from the same assembly.
		/// </summary>
		internal static string DiceShopKeeper_Intro ="I perform dice research. I discover everyone's dice powers and draft plans so you can build them.~ ~Each person or monster can only have specific sets of dice, these are unique to each type of monster and can never be changed." ;
		internal static string DiceShopKeeper_Info ="As monsters and heroes fight more battles, their dice affinity becomes easier for me to scan, this is why I can only discover dice when you have fought a lot of battles and raised your level.";
		/// <summary>
		/// The three researcher speech defaults are the values that remain in place if the loader
		/// is never called.
		/// </summary>
		internal static string DiceShopKeeper_InfoTwo ="Dice are inside us all.~I often wonder why some people are born with more powerful dice than others... thinking about dice makes me almost as happy as eating chocolate-coated chicken.";

		/// <summary>
		/// A lone default with no numbered siblings. Its only replacement comes from the
		/// ShopKeeper_DieOrDice key.
		/// </summary>
		public static string ShopKeeper_DieOrDice = "Dice or Die! Now everyone tells us a single dice is called a die. However, seeing as our realm isn't restricted by the laws of reality, we can call one die a dice... so that's the way we roll in this town.";

		/// <summary>
		/// The three hunt-offer defaults are interchangeable speech. The three after the chat lines
		/// each describe one specific hunt case.
		/// </summary>
		public static string MonsterHunter_RandomHunt="If you pay me, I'll go hunting for you... I have a hit list of monsters I'm currently searching for. I will catch all of them, because I gotta always catch 'em all... ";
		public static string MonsterHunter_RandomHuntTwo="If you pay me, I can give you the monsters I hunt... Be aware though that if you don't have enough space to keep what I catch... it gets GPS tagged and sent back into the wild.";
		public static string MonsterHunter_RandomHuntThree="Even though I like to finish finding the monsters I have set out to find, I can be persuaded to start a new list... it costs you a nominal fee... which is the administration cost.";
		public static string MonsterHunter_RandomChatOne="My Goodness... don't you find the music on this screen a little annoying?~I do... but then I live here, so hearing a one minute loop over and over for your whole life kind of gets to you eventually.";
		public static string MonsterHunter_RandomChatTwo="People ask me why I hunt monsters, well it should be kind of obvious, it's for earning money! It's also a better job than anyone playing this game probably has... think about having a business card that says Monster Hunter, it's cool.";
		/// <summary>
		/// The previously-seen default is the one of the three case lines that warns of limited
		/// success and a high price.
		/// </summary>
		public static string MonsterHunter_HuntPreviouslySeen="The Monster Hunter will venture into the wilderness and hunt the monster you previously saw, his chances of success will be limited and the cost for his services very high.";
		public static string MonsterHunter_HuntPreviouslyCaptured="Monster Hunters like to go after achievable goals. You previously caught this monster, making it potentially easier for the Hunter.";
		public static string MonsterHunter_SubdueTrackedMonster="You previously GPS Tagged this monster in the wild, making this an easy hunt for the Hunter, the monster's capture strength will still impact how much you need to pay for his services.";
		/// <summary>
		/// The BeginHunt default is a two-word label, far shorter than the paragraphs around it.
		/// </summary>
		public static string MonsterHunter_BeginHunt= "Confirm Hunt";

		/// <summary>
		/// Both headings end in a colon. Nothing in this class appends anything after them.
		/// </summary>
		public static string Loot_SeenAndCollected ="Quest Loot:";
		public static string Loot_SeenAndCollectedLost ="Loot Lost:";

		//FUN POLICE
		public static string FunPolice_Introduction1="Welcome, I am from the entertainment intervention police. We stop your fun by telling you about errors. You have an error and should try whatever you were just doing again to see if it persists.";
		public static string FunPolice_Introduction2="Hello, I am Officer Joe, I am here to let you know your fun has been interrupted by an unfortunate error. It's my job to tell you about this and to make sure you don't get upset. Please try again.";
		public static string FunPolice_Introduction3="There seems to an issue with what you are trying to do, you should probably try it again.. It's some kind of technical error, but I won't tell you what it is. If I did, I'd have to kill you. Please try again.";
		public static string FunPolice_Introduction4="This is awkward, it seems you are trying to do something that doesn't want to be done. This technical issue might resolve itself, so please try again in a little while. It's my job to tell you these things.";
		public static string FunPolice_NoTable="There seems to be a problem.~It turns out you're hunting for a table that can't be found. I don't see a table here, do you?~Now it's possible the game developers made a mistake. You could try coming back later, perhaps the table will be here then... or you could maybe email the developers? Tell them Officer Joe sent you - that's me." ;
		/// <summary>
		/// The throughput-exceeded defaults number their two variants with words, One and Two,
		/// while the introductions before them use digits.
		/// </summary>
		public static string FunPolice_ProvisionedThroughputExceededExceptionOne="Now here's a problem. It seems you have been sending too much data for the server to handle. Why not try mashing the connect button a lot, (don't - it will probably only make matters worse!) just wait a bit. It's also possible that your monsters are just too big to fit on the internet.";
		public static string FunPolice_ProvisionedThroughputExceededExceptionTwo="There seems to be an issue with the volume of data you are sending, the flimsy server can't handle it. There isn't much you can do except try again later, I know this is disappointing, but it's my job as an officer of the bore to ruin all of your fun. Let's hope we don't see each other again.";
		/// <summary>
		/// The three internal failure defaults are numbered after an underscore, which matches the
		/// keys used for them in the loader.
		/// </summary>
		public static string FunPolice_InternalFailure_1="There has been an internal failure while trying to connect, we don't know much more than that really. It could be anything. It certainly isn't an external error, that's a whole different thing. Please try again soon.";
		public static string FunPolice_InternalFailure_2="We have reports of an Internal Error in the area, would you know anything about this? No? Well we don't want any more of those. These mysterious error messages are as confusing to us as they are to you. Try connecting again, it will probably work.";
		public static string FunPolice_InternalFailure_3="We are on the scene of an Internal Error. We don't know what it could be. Perhaps your phone is made from Cheese, or the server that hosts the game is confused by your epic skill as a dice crafter. Please try again in a moment.";
		/// <summary>
		/// The three internal server defaults share the underscore-digit naming. Only _2 and _3
		/// have a space before the equals sign, and that space is layout only.
		/// </summary>
		public static string FunPolice_InternalServer_1="It's an Internal Server Error this time. Which means no more fun for you for a couple of minutes. It's my job to stop your fun. That's what I do. Try again soon, and if you are lucky, you will avoid me.";
		public static string FunPolice_InternalServer_2 ="Internal Server Error. These means something happened inside the server, the server is where your monsters live when they aren't on your phone. Let's hope they haven't broken the thing again. Try again soon just to be sure.";
		public static string FunPolice_InternalServer_3 ="Now, I don't know why it's called an internal server error, if it wasn't inside the server then it wouldn't be a server error would it. Server error would be enough for most people. All this stuff just makes my job harder. Anyway, try again in a little while and you should be okay.";
		/// <summary>
		/// The four service-unavailable defaults number their variants straight after the word
		/// Exception, from 1 to 4.
		/// </summary>
		public static string FunPolice_ServiceUnavailableException1="Well it turns out that the thing you are looking for is unavailable. Maybe you aren't connected to the internet? Or the internet isn't connected to you. Whatever the reason, you'll need to do something else for a little while before trying again.";
		public static string FunPolice_ServiceUnavailableException2="The service is unavailable. Well that's the problem. The service can be unavailable, but I always have to be here to tell you about it. I never get a day off. Anyway, you should check your internet connection and try again. Maybe the server is down.";
		public static string FunPolice_ServiceUnavailableException3="So I am here to say that your fun is cancelled.~Or rather, the service you are trying to connect to is not there to service you. So yes, your entertainment is unavailable. I hope this hasn't ruined your day. It keeps me in a job you know. Please try again later.";
		public static string FunPolice_ServiceUnavailableException4="There is something that is stopping the service you need from being available. It could be unavailable because you are not connected to the internet, or it isn't connected to the internet, or because the world just ended. Please try again later, unless the world ended, which of course means there is no later.";
		/// <summary>
		/// The default for the missing-opponent case is the only variant, despite the 1 on the end
		/// of its name.
		/// </summary>
		public static string FunPolice_PlayerNoLongerThere1="It would appear the opponent you are looking for has evaded you. They are no longer in the database. We are very sorry about this, to recover we suggest you seek refuge in the arms of someone you care about.";
		/// <summary>
		/// The default uses a double tilde between its two sentences. This class keeps both
		/// characters in the stored string.
		/// </summary>
		public static string FunPolice_LostSave ="Your save data has been corrupted, we have attempted to retrieve as much of this data as possible, but are unsure how successful this has been.~~We advise you make regular use of the Cloud Save feature to back up your data remotely. This can be achieved via the options menu.";
		/// <summary>
		/// Each of the three too-many-errors defaults embeds a support contact inside its text. No
		/// shared value supplies the contact, so changing it means editing every one of these
		/// defaults and every matching CSV row.
		/// </summary>
		public static string FunPolice_TooManyErrors = "We are seeing a lot of each other today. Things must be really bad for you, try emailing the developers to find out more. Sam can help you, email him via support@dicegame.example. Good luck!";
		public static string FunPolice_TooManyErrors2="You have had a lot of errors today, you should contact the customer support: support@dicegame.example. Sam will get back to you, I know he feels terrible when this happens, so please don't shout at him!";
		public static string FunPolice_TooManyErrors3="So I think we need to take this to a higher authority, please contact the disaster control group, email support@dicegame.example. They will help you... or quarantine you.";

		//GAME CENTRE
		public static string NetworkGuy_SignInToGameCentre="If you want to play online with other people, you'll need to sign into one of these accounts. It doesn't matter which, your username will be chosen from the account you pick. Playing with other people doesn't cost you anything, you'll collect special trophy dice, and earn more dice shards!";
		/// <summary>
		/// Each sign-in default names the service it concerns in its own text, so a translation has
		/// to name the services itself.
		/// </summary>
		public static string NetworkGuy_SignedInToGameCentreOne="So You signed in with Game Center. Why not give the Kongregate service a try too!? We like it, but then we are all dressed like their mascot ants, so I guess we are biased.";
		public static string NetworkGuy_SignedInToGameCentreTwo="Even though your online name is now selected, it's always worth joining up with Kongregate too, you'll get achievements and be able to use their leaderboards. Don't worry you will still get achievements on Game Center too. That's because we are generous equal opportunity ants! Double for nothing! Just watch out for the mandibles.";
		public static string NetworkGuy_SignedInToKongregateOne="So you are using Kongregate. Nice to see you sided with us ants, but don't forget to stay signed into Game Center too, that way you'll get achievements on both services.";
		public static string NetworkGuy_SignedInToKongregateTwo="We the ant defenders warriors of the Kongregate bloodline believe in you mighty warrior! Go forth and thwart all thy enemies across the globe... providing you have data coverage, of course.";
		/// <summary>
		/// The both-services set starts here unsuffixed and runs to Seven below. Its seven defaults
		/// are interchangeable in kind.
		/// </summary>
		public static string NetworkGuy_SignedInToBoth="So you are making use of both game center and Kongregate. That is just great! You know what? This screen doesn't really serve a purpose anymore! But please drop in and say hello any time. We like the company!";
		public static string NetworkGuy_SignedInToBothTwo="We know how hard it can be choosing a network to play on, which is why we can't thank you enough for picking both Game Center and Kongregate! Bob on my left thinks he makes the best ant impersonator. What do you think?";
		public static string NetworkGuy_SignedInToBothThree="When we aren't dressed as ants we are usually playing other Kongregate games. They probably aren't as good as this one, but they might be, who knows! We certainly don't, because we're stuck inside this game talking to you so can't try them out.";
		public static string NetworkGuy_SignedInToBothFour="This game was developed by Aldezo. Us ants are staying in San Francisco where the Kongregate HQ is, but the game was made in Singapore, by an English guy with some Singaporean friends. We'd love to go there on Holiday one day.";
		public static string NetworkGuy_SignedInToBothFive="It used to be great hanging around in this screen when it had a purpose, but now you are signed in to Kongregate and Game Center, so it's kind of getting a bit boring. Perhaps we should go fight in a dungeon and help you find some monsters.";
		public static string NetworkGuy_SignedInToBothSix="I wonder if we could redecorate in here, give this screen some more buttons and make it useful again. Yep, that would be great.";
		public static string NetworkGuy_SignedInToBothSeven="Whatever people have told you about ants... it's all lies!";
		/// <summary>
		/// A waiting label made of a word and eight dots. The two cloud progress labels further
		/// down follow the same form.
		/// </summary>
		public static string WaitingMessage= "Waiting........";
		/// <summary>
		/// The leaderboard prompt is a single line with no variants.
		/// </summary>
		public static string LeaderBoardLoginGameCentre="You need to log into Game Center before you can view the leaderboard.";
		/// <summary>
		/// The login timeout default tells the player to restart. Any timeout value this message
		/// implies is not stored in this class.
		/// </summary>
		public static string GameCentreLoginFailed="This is taking longer than expected, you might need to exit the game and sign in to Game Center via the app before restarting the game.";

		//CLOUD SAVE
		public static string CloudSave_One="If you want to use cloud save to move your save file between devices, you need to sign in to one of these accounts first.";
		/// <summary>
		/// The cloud dialog default and the two outcome messages after it refer to using the same
		/// account, so these three defaults should stay consistent if any one of them changes.
		/// </summary>
		public static string CloudDialog="You can upload or download your save data from the cloud. This allows you to share your progress over multiple devices, but remember to use the same account!";
		public static string CloudUploadSuccessful="Upload complete. To retrieve the save on another device, make sure to use the same account (see above).";
		public static string CloudUploadFailed="Upload Failed. Could not connect to the server. Please try again later.";
		public static string CloudDownloadFailed="Download Failed. The server could be down or there wasn't a saved copy of your data on the server.";
		/// <summary>
		/// The outdated-version default names the game in its text. Any version comparison that
		/// leads to this message is not held here.
		/// </summary>
		public static string CloudFileOutdated="This version of Tiny Dice Dungeon is outdated. Please update the game and try again.";
		/// <summary>
		/// Both progress label defaults end in eight dots. Their names begin with CloudYesNo even
		/// though they are not questions.
		/// </summary>
		public static string CloudYesNo_Download="Downloading........";
		public static string CloudYesNo_Upload="Uploading........";
		/// <summary>
		/// The two confirmation questions differ only in the service they name, one default per
		/// sign-in service.
		/// </summary>
		public static string CloudYesNo_ChangeToGameCentre="Are you sure you want to use your Game Center account to download the save data from the cloud?";
		public static string CloudYesNo_ChangeToKong="Are you sure you want to use your Kongregate account to download the save data from the cloud?";

		//MANUAL
		public static string ManualDialog="Welcome to the Manual! Here you can learn about the game.";
		/// <summary>
		/// The caption defaults are short titles. The page texts below repeat their own headings,
		/// and those headings are separate strings from these captions.
		/// </summary>
		public static string ManualButtonZero = "About the Manual";
		public static string ManualButtonHalf = "Navigation";
		public static string ManualButtonOne= "Roll the Dice";
		public static string ManualButtonTwo= "Monster Catching";
		/// <summary>
		/// The caption default here ends in a plus sign, while the matching page heading reads
		/// Advanced Monster Catching. The two are stored separately and can differ.
		/// </summary>
		public static string ManualButtonThree= "Monster Catching+";
		public static string ManualButtonFour= "Dice Crafting";
		public static string ManualButtonFive= "Dice Smashing";
		public static string ManualButtonSix= "Shop";
		public static string ManualButtonSeven= "Items";
		public static string ManualButtonEight= "Stamina";
		public static string ManualButtonNine= "Risky Dice";
		public static string ManualButtonTen= "Fast Forward";
		public static string ManualButtonEleven= "Collecting Coins";
		public static string ManualButtonTwelve= "Elements";
		public static string ManualButtonThirteen= "Damage Multiplier";
		public static string ManualButtonFourteen= "Trophy Dice";
		public static string ManualButtonFifteen= "Lock-Breaking";
		public static string ManualButtonSixteen= "Revenge Battles";
		/// <summary>
		/// Every page text except ManualOneText opens with a heading followed by a tilde. Most
		/// write a colon before the tilde; ManualHalfText has none. This class keeps those
		/// characters as written.
		/// </summary>
		public static string ManualZeroText="Manual:~Welcome to the World of Text!~Manuals are always text, text, text. We know you might not enjoy reading text, but the text contained within this manual is very important. ~We use these words to explain to you how to play the game, by explaining the rules and in some cases the controls for the game.~We don't use any pictures at all, this section is just filled with words, made of letters, which collectively become sentences.~Images would lessen the purity of the text you are about to read.~We hope you find the following information informative and full of facts you will find useful.";
		public static string ManualHalfText="Navigation~When reading the text, tap the screen anywhere to move on to the next screen. Thus skipping the text to reveal more text, or use the cycling buttons at the top of the screen to cycle through the multiple pages of text that make up this manual.~However this being the second page, means you have probably already determined one of these navigation methods. We very much hope that the rest of this manual proves more informative and useful.";
		/// <summary>
		/// ManualOneText is the only page text that starts straight with its first sentence, with
		/// no heading.
		/// </summary>
		public static string ManualOneText="Roll the dice to build up your attack power. Roll as many times as you want before pressing the attack button. However, if you roll a one the active character will skip their turn. When a character's health reaches zero they will be incapacitated. The goal of the game is to defeat all the enemy monsters before they defeat you. If you roll over an enemy's health, the extra damage will be returned to you as health.";
		public static string ManualTwoText="Monster Catching:~In Single Player you can catch any monster and add them to your party. When there is only one enemy monster left, a roll target will be displayed above their head. If you roll the exact value, the monster will be subdued. If you use a monster catcher device you can roll more than the target value. Be sure to upgrade the monster catcher to increase the range you can roll and still capture the monster.";
		public static string ManualThreeText="Advanced Monster Catching: ~After a monster is subdued you may need to take the further step of using capture dice to battle with them. The enemies' capture dice will determine the target value you must roll. Collect as many capture dice as you can to make capturing enemies as easy as possible. If roll a six with your capture dice you can roll again. To unlock more Capture Dice, spend Dice Shards to boost up the number you can roll.";
		public static string ManualFourText="Dice Crafting: ~Every hero and every monster has access to a different set of dice (we're all unique snowflakes). As you grow in power, you'll unlock recipes to craft new and powerful dice. Talk to the Diceologist once you have a recipe, and he'll build you new dice if you have the right Dice Shards. Need more Dice Shards? Then smash Uncut Dice into Shards.";
		public static string ManualFiveText="Dice Smashing: ~The world of Tiny Dice Dungeon is built on Dice. Uncut Dice are pulled from the earth, and using technology they can be smashed into valuable pieces and rebuilt into powerful new dice. If you talk to the Dice Miner, you can have him Smash your Uncut Dice into pieces to build your overall power. The more Dice you put in the machine, the better the chance of getting high-value Shards to make powerful new Dice and Capture Dice.";
		public static string ManualSixText="Shop: ~Battles are spread all over the world so you're going to spend a lot of time on the train. Once you rescue a certain citizen, he'll join you on the train to sell you useful items that will help in battle. Experience Boosts to level up faster. Experience Shields to ensure you don't lose experience if you or one of your monsters dies in battle. Experience Focus to help level up your new monsters by funneling all experience earned onto the weakest member of your party. You can also purchase Phoenix Ups to revive you during battle, you can invest (permanently) in Phoenix Ups so they revive you with more HP, and you can invest in your Monster Catcher, so you can roll over a monster's health and still capture it (assuming you have enough capture dice).";
		/// <summary>
		/// The limit of four equipped items appears only in this text. Nothing in this class holds
		/// that number, so changing the limit elsewhere leaves this default stale until it is
		/// edited too.
		/// </summary>
		public static string ManualSevenText="Items: ~You know all the crazy things that keep showing up in chests and exploding from enemies? Yeah, they're useful. Once you get deeper into the game, you'll unlock the ability to equip items to your heroes and monsters in order to augment their powers. Once you equip an item (up to 4), you can see how it impacts your stats. In battle, it'll also show in the Damage Multiplier box in the upper right.";
		public static string ManualEightText="Stamina: ~Adventuring is hard. The longer you play, the more difficult it is to capture monsters and collect treasure. In fact, your arms will be too tired to open treasure chests, subdue monsters, or even adventure into new areas. You can explore old areas again, but you'll earn less experience points. You can spend some Uncut Dice to speed up your rest time and get back to full speed immediately. You can wait for your Stamina to refill over time too.";
		public static string ManualNineText="Risky Dice: ~Battling monsters is like gambling. The more damage you try to do, the riskier things get. So, the universe wants to reward you for your risks and you'll earn extra coins the more dice you roll. Only dice with 1s and a fail state count towards your Risky Dice count.";
		public static string ManualTenText="Fast Forward: ~Monsters have smaller brains than people, so sometimes it takes them a while to decide whether to roll or attack you. Tired of waiting? Tap the Fast Forward button in the upper right corner to expedite their turn and move on. This can be turned on or off at any time.";
		/// <summary>
		/// The caption for this page is Collecting Coins, while the heading inside the text is
		/// Collect Coins. Each is its own string in its own field.
		/// </summary>
		public static string ManualElevenText="Collect Coins: ~Whenever you over-kill an enemy, risk a lot of dice rolls, or open a treasure chests, it'll rain coins. Tap the screen nearby to ensure you're picking them up. This goes for Items, Dice Shards, and Uncut Dice too.";
		public static string ManualTwelveText="Elements: ~You've played paper, rock, scissors... right? Well Tiny Dice Dungeon features powerful dice that have a similar effect. Water gets bonus damage over Fire, Earth gets bonus damage over Water, and Fire does bonus damage on Earth. Many monsters throughout the world are linked to these elements, so plan your dice and your monster party accordingly. Refer to the Damage Multiplier in the upper right for reference.";
		public static string ManualThirteenText="Damage Multiplier: ~Certain elemental dice and certain items change the amount of damage you do in any given situation. For instance, a Water Dice is super effective against a Fire Monster, and will do extra damage. Keep an eye on the meter in the upper right hand corner to learn how much damage you're going to do against any given enemy.";
		/// <summary>
		/// The caption is Trophy Dice, while this page's heading reads Multiplayer Trophy Dice.
		/// Again two separate strings.
		/// </summary>
		public static string ManualFourteenText="Multiplayer Trophy Dice: ~Everyone can capture monsters and win a few battles, but who's the best of the best? Once you're ready, step into the Multiplayer Arena to compete with real players for who's the best of the best. When you win a battle, you win Trophy Dice. And the more Trophy Dice you have, the higher you'll climb in the leaderboards and the more fame you'll gain. Do you have what it takes to be the best in the world? To win the most Trophy Dice from your enemies, you must crack their treasure chests by breaking the locks. Good luck!";
		public static string ManualFifteenText="Lock-Breaking: ~During a multiplayer battle, you'll see four mini-quests at the bottom of the screen. By accomplishing these tasks, you'll break the locks on your enemy's Dice Chest. Crack that chest open and you can win more Trophy Dice than you would be simply destroying them. Frustrated by the lineup of mini-quests? You can spend Uncut Dice to refresh them and get new options. This is about total domination. Go forth and battle!";
		/// <summary>
		/// The last page text pairs with ManualButtonSixteen. Its heading writes battles in
		/// lowercase, where the caption capitalises it.
		/// </summary>
		public static string ManualSixteenText="Revenge battles: ~Sooner or later, someone's going to beat you. When they do, they run off with your Trophy Dice. But don't worry. You'll get a notification that your Trophy Dice have been stolen, and you'll get the opportunity to get your Revenge (and your Dice). When someone's taken your dice, look for the Revenge button in the battle listings.";

		//DICENERD
		public static string DiceNerd_SmashDiceIndtroductionOne="Hello there! Do you have uncut dice to smash? Do it! I want to see what shards you get! If you smash several at once you can get better stuff";
		/// <summary>
		/// The second introduction default holds a tilde between its two sentences, like several
		/// other speech defaults in this class.
		/// </summary>
		public static string DiceNerd_SmashDiceIndtroductionTwo="Smashing dice gets you dice shards, dice shards build dice. It's pretty simple.~I like watching the machine at work. It's super ultra mega exciting!";
		public static string DiceNerd_SmashDiceNormalSpeechOne="It all starts with the Uncut Dice, they are rare, and they help us keep the monsters out. It stands to reason that you can trade them for things of high value. Here you can break them apart to get pieces to build new dice from. I just hang around waiting to see what people get, it's my hobby.";
		public static string DiceNerd_SmashDiceNormalSpeechTwo="It's kind of fun to smash uncut dice right? Who knows what you will get. I don't. Don't forget Ultra Rare shards can be used in place of any of your other shards, so be careful not to spend them by accident. If you have any. Which you probably don't as they are ultra rare!";
		public static string DiceNerd_SmashDiceNormalSpeechThree="I love dice so much I dream about them at night. Did you know the first dice were made from bones? Creepy, right?";
		public static string DiceNerd_SmashDiceNormalSpeechFour="If you smash multiple dice you should stand more chance of getting some rare shards. Ultra rare shards can be used in place of any of your other shards. I dream about seeing someone get a perfect smash, and getting 5 ultra rare shards.";
		public static string DiceNerd_SmashDiceNormalSpeechFive="If you get Ultra Rare dice shards, you can use them in place of any other dice shard! How epic-good is that!?";
		public static string DiceNerd_SmashDiceNormalSpeechSix="The thing I like about dice is that they can be used for anything, from fighting monsters to playing RPG games with my friends. I like to be the dungeon master.";
		public static string DiceNerd_SmashDiceNormalSpeechSeven="I like to try and guess what numbers will be rolled before I roll the dice. When I guess right, I feel like I am one with the dice. I think dice probably have souls.";
		/// <summary>
		/// The figures in this default are for independent fair six-sided rolls: 1/6 × 1/6 = 1/36.
		/// </summary>
		public static string DiceNerd_SmashDiceNormalSpeechEaight="You know the probability of rolling a 6 on one dice is 1 in 6. The probability of rolling 2 in a row is 1 in 36! I love dice, they are the physical manifestation of probability math.";
		public static string DiceNerd_SmashDiceNormalSpeechNine="If I ever become a millionaire, I will build a house from dice. Let's hope you get lucky when you smash your dice today!";
		public static string DiceNerd_SmashDiceNormalSpeechTen="I don't work here, I am too young. But I love to come and watch people smash uncut dice. The feeling of tension before they press the smash button just gets me every time.";
		public static string DiceNerd_SmashDiceNormalSpeechEleven="You know I once saw a 20 sided dice, I really don't know what someone would do with all those options!";
		public static string DiceNerd_SmashDiceNormalSpeechTwelve="I might be young, but one day I will be the greatest warrior the world has ever seen. I'll have the luckiest dice, and the monsters will fear my very name. Trevor the Mighty Dice Lord.";
		public static string DiceNerd_SmashDiceNormalSpeechThirteen="Dice shards can be used to add Luck to your dice. This gives you a better chance of rolling a 7. I know it doesn't make sense, but if you are really, really lucky you can do it!";
		/// <summary>
		/// Any game rule these speech defaults describe, such as rolling a seven, is stated only in
		/// the text. No value in this class enforces it.
		/// </summary>
		public static string DiceNerd_SmashDiceNormalSpeechFourteen="Did you know that lucky dice can roll a seven? Every time you roll a dice it gets a bit luckier, to get it really good can take years.";
		public static string DiceNerd_SmashDiceNormalSpeechFifteen="I only eat square food, other food isn't dice-like enough for me. It doesn't leave me with many options, but it's fun. What square food can you think of?";
		/// <summary>
		/// The single rare speech. It is stored like the normal speeches; nothing here makes it
		/// rarer.
		/// </summary>
		public static string DiceNerd_SmashDiceRareSpeechOne="Die!! Die!! Die!! That's what my sister used to shout all the time at the zombies in her videogame, to avoid confusion, we decided the word die should no longer be used for a single dice, and now we just say dice whether it's one or one million. Can you imagine a million dice? I'd be rich... ";

		//DICEPROSPECTOR
		public static string DiceProspector_IAP_IntroA="So you need some more Uncut Dice, I don't blame you!~I have to go deep into the Dice Mines to find them, which is why they will cost you something. It takes a while for me to get there, which is why if I get you a few at a time they get cheaper. You can use uncut dice for almost anything: smash them into dice shards, trade them for special items and monsters, or even sell them for coins.";
		/// <summary>
		/// Both intro defaults hold tildes between their sentences. IntroA and IntroB are the only
		/// lettered names in the prospector set.
		/// </summary>
		public static string DiceProspector_IAP_IntroB="You can pay me to go on a mining expedition for some uncut Dice if you need some.~I have to go a long way, so make it worth my while and I'll try and bring you back as many as I can carry!~You can use uncut dice for pretty much anything. Ounce for ounce these things are infinitely more valuable than diamonds!";
		public static string DiceProspector_IAP_MessageOne="Neil Young is pretty cool right? He sang a song about miners. If you were him I'd give you all the uncut dice you could carry, but you aren't so you need to pay. I can give you a discount though, because I think you are a nice person. But the discount only applies on bulk purchases.";
		public static string DiceProspector_IAP_MessageTwo="I am pretty calm for a miner. Some people get all manic and stressed about it, but not me.~Maybe it's because I enjoy it so much. I love dice so I mine them for relaxation. However, the fact that I make a few bucks from selling them on the side doesn't hurt either.";
		public static string DiceProspector_IAP_MessageThree="Uncut Dice cost you your hard earned dollars, but think about me, I have to go out and find them, you have to pay for that. Also, if you think deeper, Mia at Aldezo had to draw me, and that took her time, by buying some dice you'll be helping Mia out so she can draw me some friends in the next update!";
		public static string DiceProspector_IAP_MessageFour="Uncut Dice allow you to buy all kinds of things, so it makes sense that they might cost you something. You can find the dice just by exploring dungeons, but it might take a while. If you employ me I can just find a few extra ones for you to help you along.";
		public static string DiceProspector_IAP_MessageFive="Why do you need to pay for me to go and get you uncut dice? Well my pickaxe is getting blunt and I need to get it sharpened. Unlike other games I can't just craft a new one from 2 sticks and 3 units of the tool material.";
		public static string DiceProspector_IAP_MessageSix="Pickaxe... that word means a lot to me. You see I used to play guitar in a punk rock band, and I'd use my pick to play my axe. These days I use the pickaxe to earn a living in a totally different field. Help a retired Ramones wannabe out by taking a few uncut dice off my hands.";
		public static string DiceProspector_IAP_MessageSeven="I love digging up Uncut Dice, sometimes it's more than just dice I find! Once while digging in New Mexico I found some old game cartridges sealed in Cement. Turned out to be the best game I have ever played.~Tiny Dice Dungeon can't be buried, because it's digital. So by playing this game, you are saving the planet! Thanks for being such a good person!";
		public static string DiceProspector_IAP_MessageEight="He Knows You Know That I know that She Knows we are all here for the same thing: Uncut dice. That's why there is a market for these things, everyone wants them!";
		public static string DiceProspector_IAP_MessageNine="I want you to know that every time you purchase some new dice, it makes my family out in Singapore very happy. If you are ever there say hi! Without you, they wouldn't be able to spend every day doing the thing they love.";
		/// <summary>
		/// MessageTen ends the ten numbered prospector messages. The special offer that follows is
		/// named with a different spelling.
		/// </summary>
		public static string DiceProspector_IAP_MessageTen="When I mine for uncut dice, I feel connected to the planet. Like a surgeon inside someone's heart. Anyway, let's smash some dice!";
		/// <summary>
		/// The half-price offer and its one-time condition exist only as text here. Nothing in this
		/// class tracks whether the offer was used.
		/// </summary>
		public static string DiceProspecter_SpecialOffer="Well, I can see you are having a lot of fun playing the game. Maybe you can speed things up by purchasing some uncut dice? This is a one-time offer, but just this once I will cut the price in half for all packs. Once you buy something the deal will be over, so choose carefully!";

		// PAUSESCREEN
		public static string PauseSCreen_QuitOne="If you quit or restart now, any new items found, or Monsters seen or captured will not be added to your inventory. I am delivering the information, as I am an information provider.";
		/// <summary>
		/// The five general quit warnings all say that progress from the current quest is lost.
		/// They are variants of one message.
		/// </summary>
		public static string PauseSCreen_QuitTwo="Quitting is for quitters. You know you lose anything collected if you quit or restart? My friend Kai always told me to never give up. You should listen to him.";
		public static string PauseSCreen_QuitThree="If You quit or restart you won't get to know whether you would have won. Why do that? I have been watching you fight, and I think you can do it. Maybe... Also if you quit you lose any items or XP collected during this quest.";
		public static string PauseSCreen_QuitFour="Restarting is a bit like quitting, but without the menus! I think you should carry on playing. Who knows... the enemy might roll a one? And then you might get the best roll of your life? If you quit you lose the XP and items collected during this dungeon.";
		public static string PauseSCreen_QuitFive="I live in the space between the game and the real world, I watch you play and battle with great interest. Sometimes when you press the screen really hard I get squashed a bit. Anyway, don't quit! You will lose any new things that you found during this quest.";
		/// <summary>
		/// The two captured-monster warnings are kept apart from the general set above, so each
		/// situation has its own variants.
		/// </summary>
		public static string PauseSCreen_QuitWithMonsters="Stop! Don't quit or restart!! You captured a monster, this will be lost unless you reach the end! I am always here watching you fight, you are really good!";
		public static string PauseSCreen_QuitWithMonstersTwo="Wait! You have captured a monster. Your epic prize will be lost if you quit the game now, so my advice would be to battle on through to the end, you can do it! Ganbatte!";

		//ACTIVIST
		public static string Activist_IntroOne="I can take animals back into the wild for you. When they go back to the wild, they will forget everything you have taught them.";
		/// <summary>
		/// Both intro defaults describe releasing monsters and their stats reverting. The outcome
		/// they describe is not computed here.
		/// </summary>
		public static string Activist_IntroTwo="If you let your pets go, they will revert back to the state they were in when you caught them.";
		public static string Activist_TextOne="I don't understand why you'd want to catch and use monsters to fight with you. I think they should all be set free. Sure these things try to kill us all, but I love them just the same.";
		public static string Activist_TextTwo="These monsters were born free. I think we should learn from them rather than capturing them. I can help you set them free back into the wild where they belong. Their GPS data is invaluable for science.";
		public static string Activist_TextThree="When I die, I hope my body can be given to the monsters as food. I'd love to think of myself being turned into life energy for these unique creatures.";
		public static string Activist_TextFour="The monsters have been here for longer than us. What right do we have to fight them? We should be the ones who are hunted, not them. Just because they seek to destroy us all... ";
		public static string Activist_TextFive="These monsters could be our friends if we'd let them. I see you have made bonds with some. It's rare to meet someone like you, most people just want to kill kill kill!";
		public static string Activist_TextSix="I love to return monsters to the wild. It can be dangerous, but it makes me feel like I am giving something back to the planet. I wish I could have given more of myself to help the planet.";
		public static string Activist_TextSeven="Originally I heard that there were only 151 monsters out there in the wild. But someone found another, it's very very rare... and holds the secrets to everything.";
		public static string Activist_TextEight="I love to track monsters in their natural habitats. That's why GPS tagging is so important, we learn about them, perhaps this will help us learn to live in peace with them.";
		public static string Activist_TextNine="I hope your efforts can help bring about peace between us and the monsters... good luck!";
		/// <summary>
		/// The last activist default keeps the name Activist_Ten, matching its key in the loader.
		/// </summary>
		public static string Activist_Ten="The Monsters are so angry with us. We destroyed their homes and now they seek to do the same to us. They have pushed humanity to the brink of extinction. Perhaps it's for the best.";


		//SHOPKEEPER
		public static string ShopKeeperIntro_Spa ="Take a look in our spa!";
		/// <summary>
		/// The spa intro and the two general intros are separate keys, so the spa line can be
		/// translated on its own.
		/// </summary>
		public static string ShopKeeperIntro_01  ="I sell things, do you want things? Of course you do! Most things will help you out for one quest, but help you become permanently stronger, while other things are more long-term investments.";
		public static string ShopKeeperIntro_02  ="I am a born trader, you know. You can buy things from me here. Some help you for a single quest, while others are a longer term investment, Good luck out there.";
		/// <summary>
		/// Twenty-five message defaults follow, numbered 01 to 25. Their content is flavour and
		/// does not depend on any value in this class.
		/// </summary>
		public static string ShopKeeperMessage_01="I am a born tradesman, think you can get my stuff cheaper? Well you can't because this is the only shop in the game, the game developers gave me a monopoly on this place!";
		public static string ShopKeeperMessage_02="Why do I stay here in this train rather than having a normal shop. It's good business for me to go to my customers.";
		public static string ShopKeeperMessage_03="So why do I need all this Gold? I don't know really. You'd think I'd have enough by now. Do you find it off that you never see me spending it? Normally shop keepers sell and buy, but not me.";
		public static string ShopKeeperMessage_04="Why does a talking raccoon own a shop? I just ended up doing this. I guess it might not have been the best career choice. you'd think a unique one of a kind talking animal could earn money in other ways, right?";
		public static string ShopKeeperMessage_05="I am a raccoon, not a tanuki OK? Good luck with your mission, don't die, or I will lose my best customer.";
		public static string ShopKeeperMessage_06="I don't know who built these train tracks, but they seem to go everywhere. Monster Hunting totally rules.";
		public static string ShopKeeperMessage_07="I never thought I could actually start a business. it was all a dream really, but then an SME advisor called Rosa gave me all the expert advice I could ever hope for. Now look at me!";
		public static string ShopKeeperMessage_08="You'd think I'd be wealthy enough to buy a shirt, but no. Instead I am saving my money to develop a videogame, starring me, wearing a plumber suit... it's going to be called Ultra Raccoon Land 64.";
		public static string ShopKeeperMessage_09="My name is Terrence, but my parents couldn't speak because they were just normal raccoons. So how did I get my name? I am not really sure.";
		public static string ShopKeeperMessage_10="You should buy my stuff! It's great, it will help you in all sorts of ways.";
		public static string ShopKeeperMessage_11="So how did I end up being able to talk, well I guess it's simply a result of me being so awesome! That or radiation from outer space.";
		public static string ShopKeeperMessage_12="Terrence doesn't do deals, that's what people say about me, and so they should because it's true, the price you see is the price you pay.";
		public static string ShopKeeperMessage_13="You should go defeat some monsters and bring the money to me.";
		public static string ShopKeeperMessage_14="I love riding on the train. I am constantly going somewhere, even if I never get off.";
		public static string ShopKeeperMessage_15="Before the war with the monsters started, I used to live in the forests, but then I had to leave. The monsters can be pretty scary to a business person like me.";
		public static string ShopKeeperMessage_16="Have you noticed, I am actually a raccoon? Baby raccoons are called kits, it's a word that almost nobody knows, anyway good luck with your quest! Why not buy something to make it easier.";
		public static string ShopKeeperMessage_17="Dobutsu is the Japanese word for Animal. Tanuki is a Japanese raccoon even if the Japanese raccoon looks nothing like a normal raccoon. Who said games can't be educational?";
		public static string ShopKeeperMessage_18="I ask myself if this war will ever be over, I'd love to go back to the forest without being scared.";
		public static string ShopKeeperMessage_19="When people meet me, they sometimes hug me or stroke my fur, like I am some kind of plush toy. I mean, really would you do that to another person? I find it very insulting";
		/// <summary>
		/// The percentages in this default and the next are text only. No tax or price figure is
		/// computed here.
		/// </summary>
		public static string ShopKeeperMessage_20="I think you should invest wisely before the next mission. Don't forget 100% of every coin you spend goes straight to me, not charity, and living on this train means I can avoid paying any taxes!";
		public static string ShopKeeperMessage_21="30% tax!! That's what the city government expects me to pay on every coin I earn. It's no wonder I came here, right!?";
		public static string ShopKeeperMessage_22="Train, we are in a train, but you train your monsters, weird right? What other words have two meanings that only make sense based on their context? I think about these things because the train can get boring sometimes!";
		public static string ShopKeeperMessage_23="If you meet my family in the forest, please let them know I am okay.";
		public static string ShopKeeperMessage_24="Sometimes you might think I am a bit odd, but what do you expect? I'm a raccoon.";
		/// <summary>
		/// The final shopkeeper message. Its number, 25, is the count of the message set.
		/// </summary>
		public static string ShopKeeperMessage_25="A talking animal who lives on a train, but is a shop keeper, and has only one customer, and you don't think there is anything weird about that?";

		//ITEM DESCRIPTIONS
		public static string ShopKeeperDescription_XPBoostSmall1="This small XP booster will only last for this quest. at the end you'll get double the experience for the members of your party that are still alive. if you fail the quest, the item is lost.";
		/// <summary>
		/// The multipliers in the boost descriptions (double for small, four times for medium, ten
		/// times for strongest) appear only in these texts. Changing a real multiplier elsewhere
		/// leaves all four matching defaults, and their CSV rows, out of date.
		/// </summary>
		public static string ShopKeeperDescription_XPBoostSmall2="Small XP booster's give you a double experience for the quest. however they only last for one quest, so if you need to finish the quest for it to do anything. But you will finish, right?";
		public static string ShopKeeperDescription_XPBoostSmall3="A small XP booster gives double experience for the next quest, everyone has to survive for it to be of any use. I don't know how they work, I heard the ingredients aren't so nice. I think celery is one of them?";
		public static string ShopKeeperDescription_XPBoostSmall4="This small XP booster will do wonders for your level. They say knowledge comes with experience, but in this case you just get experience. It's single use so be careful!";

		/// <summary>
		/// Each of the four medium defaults states a four-times boost. Keep the figure the same
		/// across the set if it changes.
		/// </summary>
		public static string ShopKeeperDescription_XPBoostMedium1="Medium XP Booster, So two times might not be enough for you, get a four times XP boost to level up like a gold farmer. for one use only.";
		public static string ShopKeeperDescription_XPBoostMedium2="A Medium XP Booster brings your XP boost to four times the amount, leveling up helps you unlock more monster storage, and makes you less weak and pathetic. it can be used only once.";
		public static string ShopKeeperDescription_XPBoostMedium3="A Medium XP Booster, get four times the XP you would normally get for this quest. You can only use this for one quest, so don't fail or you will have wasted your gold!";
		public static string ShopKeeperDescription_XPBoostMedium4="A Medium XP Booster, this will give you four times the basic XP you'd normally get for this mission. sure it's expensive, but that's because I have a monopoly on your shopping needs! One use only.";

		/// <summary>
		/// Each of the four strongest defaults states a ten-times boost. The set has to agree with
		/// the small and medium sets on what the tiers mean.
		/// </summary>
		public static string ShopKeeperDescription_XPBoostStrongest1="This Strong XP Booster adds on top of the previous purchases, to bring you 10 times the XP you'd normally get for the quest! this is the stuff used by Mr. Universe contestant in the 1980s. single use only.";
		public static string ShopKeeperDescription_XPBoostStrongest2="Strong XP Boosters give ten times the experience points you'd normally get for a mission. My experience points to the fact you should get this, don't waste it by getting defeated though, okay?";
		public static string ShopKeeperDescription_XPBoostStrongest3="A Strong XP Booster will give you ten times the XP Boost you would normally get for this quest, if you are playing this game on a train, then I am enjoying the experience of being in a train in a train. Single use only.";
		public static string ShopKeeperDescription_XPBoostStrongest4="XP, HP, AP, MP, it all sounds like a foreign language to me. Anyway, this item gives you more XP, ten times more to be clear, so long as you finish the quest.";

		/// <summary>
		/// The four focus defaults all say experience goes to the lowest-level surviving member.
		/// This is a description only; the rule is not applied here.
		/// </summary>
		public static string ShopKeeperDescription_XPFocus1       ="This XP Focus item will give all the experience earned by your party to the lowest level character still conscious at the end of the quest.";
		public static string ShopKeeperDescription_XPFocus2       ="XP Focusing is a great thing if you are trying to level up a low level monster. give all the XP gained in the next quest to the lowest level member of your party, single use for one quest.";
		public static string ShopKeeperDescription_XPFocus3       ="XP Focus allows you to give all the XP earned to the lowest level member of your party who survives the battle. Look into my onyx-like raccoon eyes and tell me this isn't a good deal?";
		public static string ShopKeeperDescription_XPFocus4       ="XP Focus only lasts for one quest but it means all of the XP earned by your party is given to the lowest level member, this is great for balancing a party. I like parties, pinatas and paper hats.";

		/// <summary>
		/// The four shield defaults all require the quest to be finished. That condition is text
		/// only.
		/// </summary>
		public static string ShopKeeperDescription_XPShield1      ="Monster XP shields protect your monsters from losing XP. If you have one equipped but your monster becomes unconscious they will still earn. You still have to complete the quest, though. You can do it! you can do anything!";
		public static string ShopKeeperDescription_XPShield2      ="Monster XP shields will allow your monsters to still earn XP at the end of the quest even if they became unconscious, however you still need to finish the quest for them to have any effect.";
		public static string ShopKeeperDescription_XPShield3      ="Monster XP shields are all the rage for those looking to power level! keep your monster's XP even if they get defeated, don't fail the quest, though, otherwise you won't get anything. These items are single use.";
		public static string ShopKeeperDescription_XPShield4      ="a Monster XP shield will guarantee your monsters get some XP at the end of the mission even if they are defeated. Obviously you still need to finish the quest, but you can do that right? Right!? well I hope so!";

		/// <summary>
		/// The four rental defaults describe a small allowed over-roll. The size of the allowance
		/// is not stored in this class.
		/// </summary>
		public static string ShopKeeperDescription_MonsterCatcher1="The monster catcher can be rented for one quest. It makes it a little easier to hit the target value on an enemy monster, would it be better to own this? maybe, but right now we are only offering rentals.";
		public static string ShopKeeperDescription_MonsterCatcher2="Renting a monster catcher for a quest allows you to over roll ever so slightly and still catch a monster. You can rent it if you are after a specific monster.";
		public static string ShopKeeperDescription_MonsterCatcher3="Rent a monster catcher for a quest, and the monsters will be yours for the catching, well they will be a little easier to catch at least. Did you know, my face tastes like hair, but hair doesn't taste of anything.";
		public static string ShopKeeperDescription_MonsterCatcher4="So a monster catcher doesn't actually catch monsters, but you can rent it off me for a quest if you want. It does make it a bit easier to catch monsters. You can exceed the attack target by a small amount and still catch the monster.";

		/// <summary>
		/// The four bait defaults describe more frequent rare monsters. No rate or chance value is
		/// held here.
		/// </summary>
		public static string ShopKeeperDescription_MonsterBait1   ="Take a piece of monster bait on your quest and increase your chances of seeing rare monsters, rare monsters are sometimes stronger than normal monsters, but the only way to find out is to get one and start training it.";
		public static string ShopKeeperDescription_MonsterBait2   ="Monster bait increases your chances of seeing rare monsters on your next quest, this is a single use item. I guess it would last longer if we could refrigerate it, but we don't have a fridge!";
		public static string ShopKeeperDescription_MonsterBait3   ="Monster bait will let you see more rare monsters than normal, it only lasts for one quest, so make the most of it!";
		public static string ShopKeeperDescription_MonsterBait4   ="Monster bait entices rare monsters to come out into the open a little more often, make sure to catch 'em all to complete your collection. The only thing is, sometimes rare monsters are really powerful, so make sure you are ready!";

		/// <summary>
		/// Eight phoenix up description defaults follow. Their casing varies (phoenix, Phoenix),
		/// and only the field names fix the lowercase p.
		/// </summary>
		public static string ShopKeeperDescription_phoenixUp1     ="A phoenix up, made from the tail feather of a bird that doesnt really exist. It's a bit of a paradox, isn't it? anyway It will bring one of your party back from unconsciousness, with a set amount of health.";
		public static string ShopKeeperDescription_phoenixUp2     ="phoenix up, A wise choice if you are good at dying! buying them here is cheaper than if you need me to do a rush delivery to the battlefield.";
		public static string ShopKeeperDescription_phoenixUp3     ="Phoenix Up, these are totally worth the expenditure, keep some on you at all times to ensure you are never caught short.";
		public static string ShopKeeperDescription_phoenixUp4     ="A phoenix up, made from the tail feather of a phoenix. It works, because phoenixes come back from the beyond, or should that be phoenii? plurals are so hard!";
		public static string ShopKeeperDescription_phoenixUp5     ="A phoenix Up revives you or your monsters. I suggest you buy several.";
		public static string ShopKeeperDescription_phoenixUp6     ="phoenix Up. I heard from officer Joe, that if you have some of these, then they make your party more reliable when fighting in the wild.";
		public static string ShopKeeperDescription_phoenixUp7     ="Give yourself a boost when you are unconscious with a phoenix up! side effects can include victory, and nausea or vomiting.";
		/// <summary>
		/// The discounts in this default are text only. If all three percentages are taken from the
		/// normal price, 100 coins becomes 80 + 10 + 10 = 100.
		/// </summary>
		public static string ShopKeeperDescription_phoenixUp8     ="phoenix up, today we are running a special, get them for 20% off the normal cost, however I have to charge an extra 10% shipping, and another 10% for administration and credit card handling.";

		/// <summary>
		/// Five upgrade defaults describe more health on revive. The amount per level is not stored
		/// in this class.
		/// </summary>
		public static string ShopKeeperDescription_phoenixUp_Upgrade1=  "Upgrade your phoenix ups permanently. These will give you more health when you revive than ever before. It's expensive, but I know you are doing OK.";
		public static string ShopKeeperDescription_phoenixUp_Upgrade2=  "Permanently Upgrade your phoenix ups, each level you upgrade gets you more health when you revive, which could come in useful.";
		public static string ShopKeeperDescription_phoenixUp_Upgrade3=  "Permanently Upgrade your phoenix up, Made for making you win in the war against the monsters! I can assure you that no phoenix birds were hurt in the extraction of these feathers.";
		public static string ShopKeeperDescription_phoenixUp_Upgrade4=  "Upgrade your phoenix up strength permanently, with this upgrade you will get more health when you revive... How does it work? well with this money we increase our buying power, which pushes down prices and pushes up quality... simple.";
		public static string ShopKeeperDescription_phoenixUp_Upgrade5=  "Upgrade your phoenix up effectiveness permanently! every time you revive you will get more health with your new higher grade phoenix feathers.";

		/// <summary>
		/// Five catcher upgrade defaults describe a wider roll target. The width per level is not
		/// stored here.
		/// </summary>
		public static string ShopKeeperDescription_MonsterCatcher_Upgrade1=  "Monster Catcher upgrade, each level you buy widens the roll target for catching monsters... well not catching them, but at least getting them into a stunned state ready to be caught... I can't do everything for you, you know?";
		public static string ShopKeeperDescription_MonsterCatcher_Upgrade2=  "Upgrade the monster catcher, Taking this upgrade will increase the over roll you can perform when using a monster catcher. But I have no idea why you'd want to catch those nasty things.";
		public static string ShopKeeperDescription_MonsterCatcher_Upgrade3=  "Monster Catcher power boost, this permanent upgrade increases the effectiveness of the monster catcher circuitry, making it easier for you to stun a monster.";
		public static string ShopKeeperDescription_MonsterCatcher_Upgrade4=  "the Monster Catcher power upgrade will make it easier for you to stun a monster when using the monster catcher... this is a permanent upgrade, because people like permanent things, unless they are tattoos of ex-girlfriends' names.";
		public static string ShopKeeperDescription_MonsterCatcher_Upgrade5=  "Upgrade the monster catcher now to take advantage of easier monster stunning when trying to build your party size.";

		//TEACHER
		public static string Teacher_HowTpPlay="Remember, roll as many dice as you want, but roll a one and you'll miss your chance to attack.";
		/// <summary>
		/// The second teacher default holds a tilde between its sentences.
		/// </summary>
		public static string Teacher_HowTpPlay2="I wish we had more time to prepare and teach you, but we need you now.~The monsters are more aggressive than ever since the forest was burned down.";
		/// <summary>
		/// The last teacher line. Whether any item is granted alongside it is not decided in this
		/// class.
		/// </summary>
		public static string Teacher_HowTpPlay3="Take these phoenix up feathers, as they might come in handy. God speed!";

		//DICE RECIPE
		public static string DiceRecipeGuy_SavedHimFromDoom="Wow, you saved me from that thing, and with just two attack dice!? I'm a professional diceologist, drop by my office and you'll be rolling all kinds of unique and powerful dice in no time.";
		/// <summary>
		/// The second recipe line follows the base name with a 2, matching its key.
		/// </summary>
		public static string DiceRecipeGuy_SavedHimFromDoom2="And take these Dice Shards as a token of my thanks.";

		//NEW CHARACTERS
		public static string ShopKeeperDiscovered		="Hi there, I am the shop keeper, all games have a shop keeper, and this one is no different... so you get me! ";
		public static string ShopKeeperDiscovered02		="Anyway, I just watched you fight, it was amazing! if you don't mind I will follow you around and sell you stuff, if you carry on like this, you'll be my greatest customer ever! See you soon! ";
		/// <summary>
		/// The four activist discovery defaults each end with a space, like the shopkeeper pair
		/// above.
		/// </summary>
		public static string ACtivistsDiscovered		="We believe in equality for Monsters and people! Would you like to donate just $1 a month to our cause and help a Monster find a new home? ";
		public static string ACtivistsDiscovered2		="No!? Well that isn't very nice... ";
		public static string ACtivistsDiscovered3		="Well you can help us in other ways, you know if you ever want to get rid of one of your monsters, come and see us and we will help. ";
		public static string ACtivistsDiscovered4		="We reintroduce monsters to the wild, which is good for the monster's well-being. I guess it also frees up space for you to catch new Monsters. ";
		public static string CaptureDiceUnlcoked1		="You know what would make your life better? Capture dice that's what! ";
		public static string CaptureDiceUnlcoked2		="Some monsters are extra hard to catch, but with capture dice at least you can try! ";
		public static string CaptureDiceUnlcoked3		="Let's give it a try. I will lend you some dice so you can fight against me. But you really can't win! ";
		/// <summary>
		/// The defence rule is stated only in this text: 4 per capture dice, so three dice give 3 ×
		/// 4 = 12. The goal line after it asks for a roll above that value, which is 13 or more.
		/// Nothing here computes either number.
		/// </summary>
		public static string CaptureDiceUnlcoked4_DefenceDice	="My defence value is based on the number of capture dice my monsters and I are holding. For each dice I get a defence value of 4. ";
		public static string CaptureDiceUnlcoked5_Goal="All you have to do is roll more than my defence value, then you will have beaten me! ";
		/// <summary>
		/// The reroll-on-six rule appears only in this text. Any code that applies it is not part
		/// of this class.
		/// </summary>
		public static string CaptureDiceUnlcoked6_DoubleSix="You rolled a six! Any time you roll a six you can roll it again, this way it's possible to catch any monster with even just one dice. ";
		/// <summary>
		/// Unlike the six lines before it, this name is spelled Unlocked. The loader uses that same
		/// spelling for its key.
		/// </summary>
		public static string CaptureDiceUnlocked7_Loose="I told you you would lose. But then I have been doing this for years because I'm a professional hunter from Norway, the land of extreme black metal and mythical beasts. ";
		/// <summary>
		/// Six rating prompt defaults run 01 to 06. Most of them end with a trailing space.
		/// </summary>
		public static string RateOurGame01="Hello, again... you are doing really well! I would never have expected you to come this far so quickly! everyone back in the village is super proud. ";
		public static string RateOurGame02="You still have a very long way to go! But in the meantime, can I ask a favor?";
		public static string RateOurGame03="A group of monster hunters that call themselves the developers have asked you for feedback on how they're doing. ";
		public static string RateOurGame04="The developers created a magic portal. It will appear in front of us at some point in the future moments so you can tell them how you feel about everything. ";
		public static string RateOurGame05="The portal can be unpredictable. It can take a while. Just keep an eye out for it! ";
		public static string RateOurGame06="Thanks for your help...see you soon!";
		/// <summary>
		/// The first and third item discovery defaults hold tildes or long sentences. All five are
		/// loaded under the Dicsovered spelling.
		/// </summary>
		public static string ItemsDicsovered1="Hi! I collect action figures, retro videogames and various other stuff~I See you have managed to collect a huge pile of things during your quests!";
		public static string ItemsDicsovered2="People say the stuff we collect is just junk. They don't realize that it gives us special powers! You do know about the special powers, right?";
		public static string ItemsDicsovered3="What? No! Well if you go to your customization screen you should be able to equip some of your items, each one has different effects, they can increase the effectiveness of your attacks or defend against the attacks of others!";
		public static string ItemsDicsovered4="Like I said, collecting stuff is important. I suspect you are one of those collectors that uses their stuff? Me, I keep it sealed so it's worth more when I sell it, then I use the money to buy different stuff I will also never open.";
		public static string ItemsDicsovered5="Perhaps one of these days, after the game has been updated I might actually start trading items with you. So hopefully I will see you again soon, once those lazy game developers stop surfing the internet and get back to doing some work.";
		/// <summary>
		/// Five miner discovery defaults, numbered 1 to 5. Any reward the last one mentions is not
		/// granted in this class.
		/// </summary>
		public static string MinerDiscovered1="Wow, I've been stuck down here for weeks! Thanks for clearing the cave so I can finally get out of here!";
		public static string MinerDiscovered2="I spend months underground digging up uncut dice, they are the most amazing things to be found in this world! You may have found some already?";
		public static string MinerDiscovered3="Uncut dice can be used to trade for some rare items, but more importantly they can be smashed into pieces, giving you dice shards that allow you to build new combat and capture dice!";
		public static string MinerDiscovered4="I run the dice smashing machine, so drop by if you want any of your dice fractured. It's really, really useful!";
		public static string MinerDiscovered5="As a special thank you for helping me out, take these uncut dice I just mined!";
		/// <summary>
		/// Four bargain discovery defaults follow. The third is padded with a long run of trailing
		/// spaces, which is part of its stored value.
		/// </summary>
		public static string MonsterBargainDiscovered1="Roarrrr! I am a monster, you don't need to roll any dice against me to catch some M-M-monster bargains!";
		public static string MonsterBargainDiscovered2="The Uncut Dice Mining Corp employs me to offer incentives to new customers, from the purchase area of the game.";
		/// <summary>
		/// The trailing spaces in this default are part of the string. A CSV replacement has them
		/// only if its row does.
		/// </summary>
		public static string MonsterBargainDiscovered3="please take a look at what I have to offer!...                             ";
		public static string MonsterBargainDiscovered4="I offer one time only deals, well at the moment this is the only deal I offer...if this campaign is a success I may be back to offer more!";

		//MULTIPLAYER INTRO
		public static string MultiPlayerIntroText					=	"Welcome to the Kingdom of courage!~Here you get to battle against other players just like you!";
		public static string MultiPlayerIntroText1Revised			=	"Smash open the opponent's treasure chests to steal their trophy dice... collect trophy dice to access the exclusive rewards!";
		/// <summary>
		/// The 24-hour window appears only in this text. No timer value in this class matches it,
		/// so changing the real window means editing this default and its CSV row.
		/// </summary>
		public static string MultiPlayerIntroText5					=	"You can lose trophy dice to enemies too. If this happens you can have a revenge battle. If you lose your dice to an enemy you will get a short period in which you can fight a revenge battle. If you don't manage to beat them within 24 hours, then the dice are lost forever... FOREVER!";

		/// <summary>
		/// A short header default, loaded under its own key so that it can be translated apart from
		/// the offer text.
		/// </summary>
		public static string MonsterBargainHeader					=	"Monster Bargain!";
		/// <summary>
		/// The quantities listed in this default (20 uncut dice, 5000 coins, 10 phoenix ups) are
		/// text only. Nothing in this class grants them, so they have to be kept in step with the
		/// code that does.
		/// </summary>
		public static string MonsterBargain01						=	"it's time for a bargain! a m-m-m-monster bargain!! you want deals? I gots the deals!~this is a one time only offer for you!~-20 Uncut dice,~-5000 gold coins,~-10 Phoenix ups~-and a full rest on your energy!~my deals are always very good, but this monster suit they make me wear could do with a wash.";
		/// <summary>
		/// The message used when there is no offer. It is a single default with no variants.
		/// </summary>
		public static string MonsterBargain_Unavailable				= 	"I have nothing to offer you right now to help you with your quests, but I can also perform at children's parties... amazing the uses a suit like this has!";


		//TIPS
		public static string Tip_MonstersCanBeAdded=	"You have empty Monster slots, and have captured monsters you can use! you should assign them before going in to battle to become stronger";
		/// <summary>
		/// This tip and the next end in a question, while the monster-slot tip before them is a
		/// statement.
		/// </summary>
		public static string Tip_DiceCanBeAdded=	"Your hero has an empty dice slot, and you have back up dice unassigned, do you want to assign them now?";
		/// <summary>
		/// The last field in the class. The loader's final line fills it from the key of the same
		/// name.
		/// </summary>
		public static string Tip_DiceCanBeAddedToMonster=	"A monster has an empty dice slot, but has a built dice they can assign, do you want to assign it now?";
	}
}
