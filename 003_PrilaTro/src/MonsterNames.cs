/*
 * Holds the display names of the game's monsters as public static strings and lets a CSV text
 * table replace them. Each field starts with an English default from its initializer.
 * CSVAssignmentMonsterNames then overwrites each field it lists with the result of
 * csv.getCorrectText. It looks each one up with a key made of the literal prefix "MonsterName_"
 * plus the field's own identifier suffix. Callers read the fields directly, so they always see
 * whatever was assigned last. The method must run after the reader holds its data and before names
 * are drawn, or the defaults stay visible. Calling it again with another reader overwrites the
 * same fields again.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;

namespace PrilaTro
{
    /// <summary>
    /// Declared static, so it has no instances and only carries shared state. The internal modifier
    /// limits the class, and so its public fields, to this assembly. The fields are plain mutable
    /// statics rather than const or readonly because the loader below has to assign them after type
    /// initialization. A const would also be inlined into callers at compile time, so a later
    /// assignment could never reach them.
    /// </summary>
    static internal class MonsterNames
    {
        /// <summary>
        /// Reassigns the name fields from the given reader in one pass, with no return value and no
        /// checks of its own. How a missing key or an empty cell behaves is decided entirely by csv
        /// and getCorrectText. This method stores whatever string comes back, so a field can end up
        /// with a value other than its default. The class's static initializers run before this
        /// body does, because calling a static member first triggers type initialization. The
        /// defaults are therefore overwritten by the table, never the other way round.
        /// </summary>
        internal static void CSVAssignmentMonsterNames(CSVReader csv)
        {
            // Shows the key rule. The argument is "MonsterName_" followed by the field's suffix,
            // so the field MonsterName_AirTuatara is filled from the key MonsterName_AirTuatara.
            // The default display text "Air Tuatara", with its space, plays no part in the lookup.
            // The table's key therefore has to follow the identifier, not the name the player
            // sees.
            MonsterName_AirTuatara = csv.getCorrectText("MonsterName_AirTuatara");
            // The returned string is stored as it is: nothing here trims it, tests it for
            // emptiness or keeps the previous value when the lookup comes back blank. Whatever
            // getCorrectText yields becomes the shown name for this monster.
            MonsterName_AmoebaCultist = csv.getCorrectText("MonsterName_AmoebaCultist");
            // The key copies the identifier's own spelling, Sentinal, letter for letter. The
            // compiler does not tie the string literal to the field name. Renaming one without the
            // other makes the field and its key drift apart silently.
            MonsterName_AncientSentinal = csv.getCorrectText("MonsterName_AncientSentinal");
            MonsterName_Anguloid = csv.getCorrectText("MonsterName_Anguloid");
            MonsterName_AquiousSnail = csv.getCorrectText("MonsterName_AquiousSnail");
            MonsterName_Armuloid = csv.getCorrectText("MonsterName_Armuloid");
            MonsterName_BanjoShiggsy = csv.getCorrectText("MonsterName_BanjoShiggsy");
            MonsterName_BellCurve = csv.getCorrectText("MonsterName_BellCurve");
            MonsterName_BinaryCavity = csv.getCorrectText("MonsterName_BinaryCavity");
            MonsterName_Bloat = csv.getCorrectText("MonsterName_Bloat");
            MonsterName_BocBoc = csv.getCorrectText("MonsterName_BocBoc");
            MonsterName_Bullzor = csv.getCorrectText("MonsterName_Bullzor");
            MonsterName_BurningCuboid = csv.getCorrectText("MonsterName_BurningCuboid");
            MonsterName_Buzzo = csv.getCorrectText("MonsterName_Buzzo");
            MonsterName_Cacodemon = csv.getCorrectText("MonsterName_Cacodemon");
            MonsterName_Calorific = csv.getCorrectText("MonsterName_Calorific");
            MonsterName_Capy = csv.getCorrectText("MonsterName_Capy");
            MonsterName_ChinyChopsticks = csv.getCorrectText("MonsterName_ChinyChopsticks");
            // Each statement writes its own field and nothing else. The sequence here, with Clams
            // ahead of Chomper, is therefore not alphabetical, and it need not be for every listed
            // field to receive its value.
            MonsterName_Clams = csv.getCorrectText("MonsterName_Clams");
            MonsterName_Chomper = csv.getCorrectText("MonsterName_Chomper");
            MonsterName_CodeCross = csv.getCorrectText("MonsterName_CodeCross");
            MonsterName_Contra = csv.getCorrectText("MonsterName_Contra");
            MonsterName_Combly = csv.getCorrectText("MonsterName_Combly");
            MonsterName_Cosmo = csv.getCorrectText("MonsterName_Cosmo");
            MonsterName_CovenantGuardian = csv.getCorrectText("MonsterName_CovenantGuardian");
            MonsterName_Crang = csv.getCorrectText("MonsterName_Crang");
            MonsterName_Cruelien = csv.getCorrectText("MonsterName_Cruelien");
            MonsterName_Cubist = csv.getCorrectText("MonsterName_Cubist");
            MonsterName_Cutehulhu = csv.getCorrectText("MonsterName_Cutehulhu");
            MonsterName_CzarMii = csv.getCorrectText("MonsterName_CzarMii");
            MonsterName_Danzer = csv.getCorrectText("MonsterName_Danzer");
            MonsterName_DeathKiss = csv.getCorrectText("MonsterName_DeathKiss");
            MonsterName_DareDevilSpider = csv.getCorrectText("MonsterName_DareDevilSpider");
            MonsterName_DarkBat = csv.getCorrectText("MonsterName_DarkBat");
            MonsterName_DeciderForFates = csv.getCorrectText("MonsterName_DeciderForFates");
            MonsterName_DeMimic = csv.getCorrectText("MonsterName_DeMimic");
            MonsterName_DemonWings = csv.getCorrectText("MonsterName_DemonWings");
            // The key is spelled Destrucktor because it copies this field's identifier, even
            // though the field's default text is "Destruktor". The second group's MicroDestruktor
            // key uses the spelling without the c. A text search for one spelling will not find
            // both entries.
            MonsterName_Destrucktor = csv.getCorrectText("MonsterName_Destrucktor");
            MonsterName_Devourer = csv.getCorrectText("MonsterName_Devourer");
            MonsterName_DizzyBee = csv.getCorrectText("MonsterName_DizzyBee");
            MonsterName_Doom = csv.getCorrectText("MonsterName_Doom");
            // Multi-word identifiers produce keys with no separators at all, so this lookup is for
            // MonsterName_DoomCaptain. The visible default happens to be written the same way,
            // without a space.
            MonsterName_DoomCaptain = csv.getCorrectText("MonsterName_DoomCaptain");
            MonsterName_DosMuertos = csv.getCorrectText("MonsterName_DosMuertos");
            MonsterName_DreamEater = csv.getCorrectText("MonsterName_DreamEater");
            MonsterName_DukeOfNothing = csv.getCorrectText("MonsterName_DukeOfNothing");
            MonsterName_EarthBall = csv.getCorrectText("MonsterName_EarthBall");
            MonsterName_Eggburgenejal = csv.getCorrectText("MonsterName_Eggburgenejal");
            MonsterName_ElfSapling = csv.getCorrectText("MonsterName_ElfSapling");
            MonsterName_Eyefly = csv.getCorrectText("MonsterName_Eyefly");
            MonsterName_EyeChair = csv.getCorrectText("MonsterName_EyeChair");
            MonsterName_EyeScream = csv.getCorrectText("MonsterName_EyeScream");
            MonsterName_EyeTower = csv.getCorrectText("MonsterName_EyeTower");
            MonsterName_Eyon = csv.getCorrectText("MonsterName_Eyon");
            MonsterName_FinlessShark = csv.getCorrectText("MonsterName_FinlessShark");
            MonsterName_FireDroplet = csv.getCorrectText("MonsterName_FireDroplet");
            MonsterName_FireSnail = csv.getCorrectText("MonsterName_FireSnail");
            MonsterName_FlamingiBall = csv.getCorrectText("MonsterName_FlamingiBall");
            MonsterName_FlyerFii = csv.getCorrectText("MonsterName_FlyerFii");
            MonsterName_Fulgon = csv.getCorrectText("MonsterName_Fulgon");
            MonsterName_Furnier = csv.getCorrectText("MonsterName_Furnier");
            MonsterName_Gator = csv.getCorrectText("MonsterName_Gator");
            MonsterName_GrassMite = csv.getCorrectText("MonsterName_GrassMite");
            // Acronyms stay in the key exactly as they appear in the identifier. This lookup is
            // for MonsterName_GenericJRPGEnemy, with JRPG in capitals.
            MonsterName_GenericJRPGEnemy = csv.getCorrectText("MonsterName_GenericJRPGEnemy");
            MonsterName_GenericGhost = csv.getCorrectText("MonsterName_GenericGhost");
            MonsterName_Globbits = csv.getCorrectText("MonsterName_Globbits");
            MonsterName_Gobble = csv.getCorrectText("MonsterName_Gobble");
            MonsterName_GoreMaw = csv.getCorrectText("MonsterName_GoreMaw");
            MonsterName_Gorgle = csv.getCorrectText("MonsterName_Gorgle");
            MonsterName_GravityHook = csv.getCorrectText("MonsterName_GravityHook");
            MonsterName_GreatDragon = csv.getCorrectText("MonsterName_GreatDragon");
            MonsterName_GreenMind = csv.getCorrectText("MonsterName_GreenMind");
            MonsterName_GreenTerror = csv.getCorrectText("MonsterName_GreenTerror");
            MonsterName_Hankor = csv.getCorrectText("MonsterName_Hankor");
            MonsterName_Hannya = csv.getCorrectText("MonsterName_Hannya");
            MonsterName_Hanneman = csv.getCorrectText("MonsterName_Hanneman");
            MonsterName_Hayter = csv.getCorrectText("MonsterName_Hayter");
            MonsterName_HealthyTeeth = csv.getCorrectText("MonsterName_HealthyTeeth");
            MonsterName_HeartBeater = csv.getCorrectText("MonsterName_HeartBeater");
            MonsterName_Hoggly = csv.getCorrectText("MonsterName_Hoggly");
            MonsterName_Houdini = csv.getCorrectText("MonsterName_Houdini");
            MonsterName_HorrorMutant = csv.getCorrectText("MonsterName_HorrorMutant");
            // An all-capital identifier yields an all-capital key, MonsterName_HOTDEATHFACE. The
            // spaced default "HOT DEATH FACE" again takes no part in the lookup.
            MonsterName_HOTDEATHFACE = csv.getCorrectText("MonsterName_HOTDEATHFACE");
            MonsterName_Hybernocturn = csv.getCorrectText("MonsterName_Hybernocturn");
            MonsterName_HydroCephalopod = csv.getCorrectText("MonsterName_HydroCephalopod");
            MonsterName_IkanBilis = csv.getCorrectText("MonsterName_IkanBilis");
            MonsterName_Ikari = csv.getCorrectText("MonsterName_Ikari");
            MonsterName_Ikhwan = csv.getCorrectText("MonsterName_Ikhwan");
            MonsterName_Jagger = csv.getCorrectText("MonsterName_Jagger");
            MonsterName_JetRock = csv.getCorrectText("MonsterName_JetRock");
            MonsterName_Jubokko = csv.getCorrectText("MonsterName_Jubokko");
            MonsterName_Kathakali = csv.getCorrectText("MonsterName_Kathakali");
            MonsterName_KinoHikigaeru = csv.getCorrectText("MonsterName_KinoHikigaeru");
            MonsterName_KloppyKat = csv.getCorrectText("MonsterName_KloppyKat");
            MonsterName_Klug = csv.getCorrectText("MonsterName_Klug");
            MonsterName_Kojima = csv.getCorrectText("MonsterName_Kojima");
            MonsterName_KumaKun = csv.getCorrectText("MonsterName_KumaKun");
            MonsterName_Laputan = csv.getCorrectText("MonsterName_Laputan");
            MonsterName_Ligon = csv.getCorrectText("MonsterName_Ligon");
            // The key is MonsterName_Liveevil with a capital L taken from the identifier, while
            // the default text is all lowercase. Whether keys are matched case-sensitively is
            // decided inside getCorrectText. Copying the identifier exactly is what keeps the key
            // and the field in step.
            MonsterName_Liveevil = csv.getCorrectText("MonsterName_Liveevil");
            MonsterName_Loco = csv.getCorrectText("MonsterName_Loco");
            MonsterName_Lwo = csv.getCorrectText("MonsterName_Lwo");
            MonsterName_MagiCod = csv.getCorrectText("MonsterName_MagiCod");
            MonsterName_Mascis = csv.getCorrectText("MonsterName_Mascis");
            MonsterName_MeatChild = csv.getCorrectText("MonsterName_MeatChild");
            MonsterName_MicroGigantor = csv.getCorrectText("MonsterName_MicroGigantor");
            MonsterName_MineCrafter = csv.getCorrectText("MonsterName_MineCrafter");
            MonsterName_Moozor = csv.getCorrectText("MonsterName_Moozor");
            MonsterName_MutantMushroom = csv.getCorrectText("MonsterName_MutantMushroom");
            MonsterName_Myazaki = csv.getCorrectText("MonsterName_Myazaki");
            MonsterName_Myopia = csv.getCorrectText("MonsterName_Myopia");
            MonsterName_NanoBee = csv.getCorrectText("MonsterName_NanoBee");
            MonsterName_Neopolitan = csv.getCorrectText("MonsterName_Neopolitan");
            MonsterName_Norman = csv.getCorrectText("MonsterName_Norman");
            MonsterName_Nuon = csv.getCorrectText("MonsterName_Nuon");
            MonsterName_NWFOF = csv.getCorrectText("MonsterName_NWFOF");
            MonsterName_Oblong = csv.getCorrectText("MonsterName_Oblong");
            MonsterName_Octo = csv.getCorrectText("MonsterName_Octo");
            MonsterName_Oculus = csv.getCorrectText("MonsterName_Oculus");
            MonsterName_OcarinaOfEyes = csv.getCorrectText("MonsterName_OcarinaOfEyes");
            MonsterName_OpticRims = csv.getCorrectText("MonsterName_OpticRims");
            MonsterName_Orbis = csv.getCorrectText("MonsterName_Orbis");
            MonsterName_Orion = csv.getCorrectText("MonsterName_Orion");
            MonsterName_Oscilla = csv.getCorrectText("MonsterName_Oscilla");
            MonsterName_OtakuHunter = csv.getCorrectText("MonsterName_OtakuHunter");
            MonsterName_Overseer = csv.getCorrectText("MonsterName_Overseer");
            // The identifier Patch14 leaves out the space and comma of its default "Patch 1,4", so
            // the key is MonsterName_Patch14. The comma exists only in the C# literal below and is
            // never read from the table by this method.
            MonsterName_Patch14 = csv.getCorrectText("MonsterName_Patch14");
            MonsterName_Phyre = csv.getCorrectText("MonsterName_Phyre");
            MonsterName_Polytron = csv.getCorrectText("MonsterName_Polytron");
            MonsterName_Pickmean = csv.getCorrectText("MonsterName_Pickmean");
            MonsterName_PuddleOfMystery = csv.getCorrectText("MonsterName_PuddleOfMystery");
            MonsterName_Pythagoras = csv.getCorrectText("MonsterName_Pythagoras");
            MonsterName_Quadipus = csv.getCorrectText("MonsterName_Quadipus");
            MonsterName_Quelyn = csv.getCorrectText("MonsterName_Quelyn");
            MonsterName_Radian = csv.getCorrectText("MonsterName_Radian");
            MonsterName_Rawr = csv.getCorrectText("MonsterName_Rawr");
            MonsterName_ResidentEye = csv.getCorrectText("MonsterName_ResidentEye");
            MonsterName_Retinohypothalam = csv.getCorrectText("MonsterName_Retinohypothalam");
            MonsterName_Ricochet = csv.getCorrectText("MonsterName_Ricochet");
            MonsterName_Rooknoid = csv.getCorrectText("MonsterName_Rooknoid");
            MonsterName_RudolfJunior = csv.getCorrectText("MonsterName_RudolfJunior");
            MonsterName_SeaAll = csv.getCorrectText("MonsterName_SeaAll");
            MonsterName_SeaBear = csv.getCorrectText("MonsterName_SeaBear");
            MonsterName_SepticSnail = csv.getCorrectText("MonsterName_SepticSnail");
            MonsterName_Sharpee = csv.getCorrectText("MonsterName_Sharpee");
            MonsterName_Shatner = csv.getCorrectText("MonsterName_Shatner");
            MonsterName_SideJaw = csv.getCorrectText("MonsterName_SideJaw");
            MonsterName_Simmons = csv.getCorrectText("MonsterName_Simmons");
            MonsterName_SodiumCloud = csv.getCorrectText("MonsterName_SodiumCloud");
            MonsterName_Soylent = csv.getCorrectText("MonsterName_Soylent");
            MonsterName_Spidger = csv.getCorrectText("MonsterName_Spidger");
            MonsterName_Springloaded = csv.getCorrectText("MonsterName_Springloaded");
            MonsterName_Sporrora = csv.getCorrectText("MonsterName_Sporrora");
            // The key MonsterName_SkullTulon keeps the inner capital T of the identifier, although
            // the default text writes Skulltulon with a lowercase t.
            MonsterName_SkullTulon = csv.getCorrectText("MonsterName_SkullTulon");
            MonsterName_Slenticle = csv.getCorrectText("MonsterName_Slenticle");
            MonsterName_SlimeCreeper = csv.getCorrectText("MonsterName_SlimeCreeper");
            MonsterName_Sludgebeast = csv.getCorrectText("MonsterName_Sludgebeast");
            MonsterName_Sluggle = csv.getCorrectText("MonsterName_Sluggle");
            MonsterName_SpiderOfEvil = csv.getCorrectText("MonsterName_SpiderOfEvil");
            MonsterName_Squidulon = csv.getCorrectText("MonsterName_Squidulon");
            MonsterName_Terrornator = csv.getCorrectText("MonsterName_Terrornator");
            MonsterName_TheCustodian = csv.getCorrectText("MonsterName_TheCustodian");
            MonsterName_TheEyesHaveIt = csv.getCorrectText("MonsterName_TheEyesHaveIt");
            MonsterName_ThoughtBag = csv.getCorrectText("MonsterName_ThoughtBag");
            MonsterName_TinyHulk = csv.getCorrectText("MonsterName_TinyHulk");
            MonsterName_ToxicBlob = csv.getCorrectText("MonsterName_ToxicBlob");
            // Hyphens in display text such as "Tri-Clops" cannot appear in a C# identifier, so the
            // key is MonsterName_TriClops. The TriEye key on the next line follows the same
            // pattern.
            MonsterName_TriClops = csv.getCorrectText("MonsterName_TriClops");
            MonsterName_TriEye = csv.getCorrectText("MonsterName_TriEye");
            MonsterName_Triquad = csv.getCorrectText("MonsterName_Triquad");
            MonsterName_Triox = csv.getCorrectText("MonsterName_Triox");
            MonsterName_UltimateTerror = csv.getCorrectText("MonsterName_UltimateTerror");
            MonsterName_UltraHexagon = csv.getCorrectText("MonsterName_UltraHexagon");
            MonsterName_Vert = csv.getCorrectText("MonsterName_Vert");
            MonsterName_VonHell = csv.getCorrectText("MonsterName_VonHell");
            MonsterName_Voxel = csv.getCorrectText("MonsterName_Voxel");
            MonsterName_Vulgarus = csv.getCorrectText("MonsterName_Vulgarus");
            MonsterName_Wail = csv.getCorrectText("MonsterName_Wail");
            MonsterName_WaterGhost = csv.getCorrectText("MonsterName_WaterGhost");
            MonsterName_WaterSpirit = csv.getCorrectText("MonsterName_WaterSpirit");
            MonsterName_Wideface = csv.getCorrectText("MonsterName_Wideface");
            MonsterName_Winger = csv.getCorrectText("MonsterName_Winger");
            MonsterName_Womper = csv.getCorrectText("MonsterName_Womper");
            MonsterName_Xenon = csv.getCorrectText("MonsterName_Xenon");
            MonsterName_Zemog = csv.getCorrectText("MonsterName_Zemog");
            MonsterName_Yellulon = csv.getCorrectText("MonsterName_Yellulon");
            // Last statement of the first group, which has 185 assignments. After the blank line
            // come a group of 49 and a group of 2, matching the three groups of field declarations
            // below.
            MonsterName_Zilla = csv.getCorrectText("MonsterName_Zilla");

            // Second group of assignments, using the same prefix and rule as the first.
            // AmoebaKing, for instance, is read from MonsterName_AmoebaKing, although its default
            // reads "King of the Amoebas". So the key cannot be rebuilt from the visible name.
            MonsterName_AmoebaKing = csv.getCorrectText("MonsterName_AmoebaKing");
            MonsterName_Boarggly = csv.getCorrectText("MonsterName_Boarggly");
            MonsterName_BocBocBird = csv.getCorrectText("MonsterName_BocBocBird");
            // This key is separate from MonsterName_Xenon in the first group. A table entry for
            // one leaves the other field with whatever it held before.
            MonsterName_BossXenon = csv.getCorrectText("MonsterName_BossXenon");
            MonsterName_Combustor = csv.getCorrectText("MonsterName_Combustor");
            MonsterName_CreepyCrawler = csv.getCorrectText("MonsterName_CreepyCrawler");
            MonsterName_Crocodon = csv.getCorrectText("MonsterName_Crocodon");
            MonsterName_CzarYuu = csv.getCorrectText("MonsterName_CzarYuu");
            MonsterName_DeNorman = csv.getCorrectText("MonsterName_DeNorman");
            MonsterName_DoomBringer = csv.getCorrectText("MonsterName_DoomBringer");
            MonsterName_DosMuertosII = csv.getCorrectText("MonsterName_DosMuertosII");
            MonsterName_EarthCluster = csv.getCorrectText("MonsterName_EarthCluster");
            MonsterName_EpicSpringloaded = csv.getCorrectText("MonsterName_EpicSpringloaded");
            // The apostrophe in the default "Can't Unsee" is not allowed in an identifier, so the
            // key drops it and reads MonsterName_CantUnsee.
            MonsterName_CantUnsee = csv.getCorrectText("MonsterName_CantUnsee");
            MonsterName_FlamingSplash = csv.getCorrectText("MonsterName_FlamingSplash");
            MonsterName_FlashFlooder = csv.getCorrectText("MonsterName_FlashFlooder");
            MonsterName_FuriousFinlessShark = csv.getCorrectText("MonsterName_FuriousFinlessShark");
            MonsterName_Gromps = csv.getCorrectText("MonsterName_Gromps");
            MonsterName_HellWing = csv.getCorrectText("MonsterName_HellWing");
            MonsterName_HorrorBeast = csv.getCorrectText("MonsterName_HorrorBeast");
            MonsterName_IkariWarrior = csv.getCorrectText("MonsterName_IkariWarrior");
            MonsterName_Inferno = csv.getCorrectText("MonsterName_Inferno");
            MonsterName_JetScream = csv.getCorrectText("MonsterName_JetScream");
            MonsterName_JumboSnail = csv.getCorrectText("MonsterName_JumboSnail");
            MonsterName_MagiKoi = csv.getCorrectText("MonsterName_MagiKoi");
            MonsterName_MagmaDeathFace = csv.getCorrectText("MonsterName_MagmaDeathFace");
            MonsterName_MegaTriquad = csv.getCorrectText("MonsterName_MegaTriquad");
            MonsterName_MicroDestruktor = csv.getCorrectText("MonsterName_MicroDestruktor");
            MonsterName_MiniGigantor = csv.getCorrectText("MonsterName_MiniGigantor");
            MonsterName_MoltenCuboid = csv.getCorrectText("MonsterName_MoltenCuboid");
            MonsterName_Moco = csv.getCorrectText("MonsterName_Moco");
            MonsterName_NightmareSpawn = csv.getCorrectText("MonsterName_NightmareSpawn");
            // The word Giant sits in front of the base identifier, giving the key
            // MonsterName_GiantOcarinaOfEyes. The first group's entry is
            // MonsterName_OcarinaOfEyes. The two are looked up independently and never share a
            // value through this code.
            MonsterName_GiantOcarinaOfEyes = csv.getCorrectText("MonsterName_GiantOcarinaOfEyes");
            MonsterName_OceanBear = csv.getCorrectText("MonsterName_OceanBear");
            MonsterName_OrbisUltra = csv.getCorrectText("MonsterName_OrbisUltra");
            MonsterName_OtakuKiller = csv.getCorrectText("MonsterName_OtakuKiller");
            MonsterName_Plasmoid = csv.getCorrectText("MonsterName_Plasmoid");
            MonsterName_PolyPitcher = csv.getCorrectText("MonsterName_PolyPitcher");
            MonsterName_Pointee = csv.getCorrectText("MonsterName_Pointee");
            MonsterName_PythagorasOfSamos = csv.getCorrectText("MonsterName_PythagorasOfSamos");
            MonsterName_QueenFlyerFii = csv.getCorrectText("MonsterName_QueenFlyerFii");
            // Related names are separate fields with separate keys. MonsterName_RealDukeOfNothing
            // neither reads nor falls back on MonsterName_DukeOfNothing, so translating one leaves
            // the other untouched.
            MonsterName_RealDukeOfNothing = csv.getCorrectText("MonsterName_RealDukeOfNothing");
            MonsterName_SlenticleMother = csv.getCorrectText("MonsterName_SlenticleMother");
            MonsterName_StoneGolem = csv.getCorrectText("MonsterName_StoneGolem");
            MonsterName_Tenticruel = csv.getCorrectText("MonsterName_Tenticruel");
            MonsterName_ToxicSludge = csv.getCorrectText("MonsterName_ToxicSludge");
            MonsterName_VenomGlebbit = csv.getCorrectText("MonsterName_VenomGlebbit");
            MonsterName_ZombieGiant = csv.getCorrectText("MonsterName_ZombieGiant");
            // A monster added to the game needs both a statement here and a field below. A field
            // with no statement keeps its English default no matter what the table contains. A
            // statement naming a field that does not exist fails to compile.
            MonsterName_Zeus = csv.getCorrectText("MonsterName_Zeus");

            // Third group, holding two entries and loaded exactly like the others. Only the blank
            // line sets it apart in the code.
            MonsterName_CrazyLazy = csv.getCorrectText("MonsterName_CrazyLazy");
            MonsterName_SeaChimaera = csv.getCorrectText("MonsterName_SeaChimaera");
        }

        /// <summary>
        /// Start of the defaults. Each initializer runs once, when the class is initialized, and
        /// gives a readable English name before any table is loaded. Screens drawn before the
        /// loader runs, or a run in which it is never called, still show text. After
        /// CSVAssignmentMonsterNames runs, these literals are replaced in every field it assigns.
        /// </summary>
        public static string MonsterName_AirTuatara = "Air Tuatara";
        public static string MonsterName_AmoebaCultist = "Amoeba Cultist";
        public static string MonsterName_AncientSentinal = "Ancient Sentinal";
        public static string MonsterName_Anguloid = "Anguloid";
        public static string MonsterName_AquiousSnail = "Aquious Snail";
        public static string MonsterName_Armuloid = "Armuloid";
        public static string MonsterName_BanjoShiggsy = "Banjo Shiggsy";
        public static string MonsterName_BellCurve = "Bell Curve";
        public static string MonsterName_BinaryCavity = "Binary Cavity";
        public static string MonsterName_Bloat = "Bloat";
        public static string MonsterName_BocBoc = "Boc Boc";
        public static string MonsterName_Bullzor = "Bullzor";
        public static string MonsterName_BurningCuboid = "Burning Cuboid";
        public static string MonsterName_Buzzo = "Buzzo";
        public static string MonsterName_Cacodemon = "Cacodemon";
        public static string MonsterName_Calorific = "Calorific";
        public static string MonsterName_Capy = "Capy";
        public static string MonsterName_ChinyChopsticks = "Chiny Chopsticks";
        public static string MonsterName_Clams = "Clams";
        public static string MonsterName_Chomper = "Chomper";
        public static string MonsterName_CodeCross = "CodeCross";
        public static string MonsterName_Contra = "Contra";
        public static string MonsterName_Combly = "Combly";
        public static string MonsterName_Cosmo = "Cosmo";
        public static string MonsterName_CovenantGuardian = "Covenant Guardian";
        public static string MonsterName_Crang = "Crang";
        public static string MonsterName_Cruelien = "Cruelien";
        public static string MonsterName_Cubist = "Cubist";
        public static string MonsterName_Cutehulhu = "Cutehulhu";
        public static string MonsterName_CzarMii = "Czar Mii";
        public static string MonsterName_Danzer = "Danzer";
        public static string MonsterName_DeathKiss = "Death Kiss";
        public static string MonsterName_DareDevilSpider = "Dare Devil Spider";
        public static string MonsterName_DarkBat = "Dark Bat";
        /// <summary>
        /// Casing in defaults is not normalized. The initializer gives "Decider for fates" with
        /// lowercase words while the key is MonsterName_DeciderForFates. What appears before
        /// loading is exactly this literal.
        /// </summary>
        public static string MonsterName_DeciderForFates = "Decider for fates";
        public static string MonsterName_DeMimic = "De Mimic";
        public static string MonsterName_DemonWings = "Demon Wings";
        public static string MonsterName_Destrucktor = "Destruktor";
        public static string MonsterName_Devourer = "Devourer";
        public static string MonsterName_DizzyBee = "Dizzy Bee";
        public static string MonsterName_Doom = "Doom";
        public static string MonsterName_DoomCaptain = "DoomCaptain";
        public static string MonsterName_DosMuertos = "Dos Muertos";
        public static string MonsterName_DreamEater = "Dream Eater";
        public static string MonsterName_DukeOfNothing = "Duke Of Nothing";
        public static string MonsterName_EarthBall = "Earth Ball";
        public static string MonsterName_Eggburgenejal = "Eggburgenejal";
        public static string MonsterName_ElfSapling = "Elf Sapling";
        public static string MonsterName_Eyefly = "Eyefly";
        public static string MonsterName_EyeChair = "Eye Chair";
        public static string MonsterName_EyeScream = "Eye Scream";
        public static string MonsterName_EyeTower = "Eye Tower";
        public static string MonsterName_Eyon = "Eyon";
        public static string MonsterName_FinlessShark = "Finless Shark";
        public static string MonsterName_FireDroplet = "Fire Droplet";
        public static string MonsterName_FireSnail = "Fire Snail";
        public static string MonsterName_FlamingiBall = "Flaming iBall";
        public static string MonsterName_FlyerFii = "FlyerFii";
        public static string MonsterName_Fulgon = "Fulgon";
        public static string MonsterName_Furnier = "Furnier";
        public static string MonsterName_Gator = "Gator";
        public static string MonsterName_GrassMite = "Grass Mite";
        public static string MonsterName_GenericJRPGEnemy = "Generic JRPG Enemy";
        public static string MonsterName_GenericGhost = "Generic Ghost";
        public static string MonsterName_Globbits = "Globbits";
        public static string MonsterName_Gobble = "Gobble";
        public static string MonsterName_GoreMaw = "GoreMaw";
        public static string MonsterName_Gorgle = "Gorgle";
        public static string MonsterName_GravityHook = "Gravity Hook";
        public static string MonsterName_GreatDragon = "Great Dragon";
        public static string MonsterName_GreenMind = "Green Mind";
        public static string MonsterName_GreenTerror = "Green Terror";
        public static string MonsterName_Hankor = "Hankor";
        public static string MonsterName_Hannya = "Hannya";
        public static string MonsterName_Hanneman = "Hanneman";
        public static string MonsterName_Hayter = "Hayter";
        public static string MonsterName_HealthyTeeth = "Healthy Teeth";
        public static string MonsterName_HeartBeater = "Heart Beater";
        public static string MonsterName_Hoggly = "Hoggly";
        public static string MonsterName_Houdini = "Houdini";
        public static string MonsterName_HorrorMutant = "Horror Mutant";
        /// <summary>
        /// The default spells out the spaces the identifier cannot hold. Shown before loading it
        /// reads "HOT DEATH FACE", and after loading it reads whatever the table returns for
        /// MonsterName_HOTDEATHFACE.
        /// </summary>
        public static string MonsterName_HOTDEATHFACE = "HOT DEATH FACE";
        public static string MonsterName_Hybernocturn = "Hybernocturn";
        public static string MonsterName_HydroCephalopod = "Hydro Cephalopod";
        public static string MonsterName_IkanBilis = "Ikan Bilis";
        public static string MonsterName_Ikari = "Ikari";
        public static string MonsterName_Ikhwan = "Ikhwan";
        public static string MonsterName_Jagger = "Jagger";
        public static string MonsterName_JetRock = "Jet Rock";
        public static string MonsterName_Jubokko = "Jubokko";
        public static string MonsterName_Kathakali = "Kathakali";
        public static string MonsterName_KinoHikigaeru = "Kino Hikigaeru";
        public static string MonsterName_KloppyKat = "Kloppy Kat";
        public static string MonsterName_Klug = "Klug";
        public static string MonsterName_Kojima = "Kojima";
        public static string MonsterName_KumaKun = "Kuma Kun";
        public static string MonsterName_Laputan = "Laputan";
        public static string MonsterName_Ligon = "Ligon";
        public static string MonsterName_Liveevil = "liveevil";
        public static string MonsterName_Loco = "Loco";
        public static string MonsterName_Lwo = "Lwo";
        public static string MonsterName_MagiCod = "MagiCod";
        public static string MonsterName_Mascis = "Mascis";
        public static string MonsterName_MeatChild = "Meat Child";
        public static string MonsterName_MicroGigantor = "Micro Gigantor";
        public static string MonsterName_MineCrafter = "Mine Crafter";
        public static string MonsterName_Moozor = "Moozor";
        public static string MonsterName_MutantMushroom = "Mutant Mushroom";
        public static string MonsterName_Myazaki = "Myazaki";
        public static string MonsterName_Myopia = "Myopia";
        public static string MonsterName_NanoBee = "Nano Bee";
        public static string MonsterName_Neopolitan = "Neopolitan";
        public static string MonsterName_Norman = "Norman";
        public static string MonsterName_Nuon = "Nuon";
        public static string MonsterName_NWFOF = "NWFOF";
        public static string MonsterName_Oblong = "Oblong";
        public static string MonsterName_Octo = "Octo";
        public static string MonsterName_Oculus = "Mr. Oculus";
        public static string MonsterName_OcarinaOfEyes = "Ocarina of Eyes";
        public static string MonsterName_OpticRims = "OpticRims";
        public static string MonsterName_Orbis = "Orbis";
        public static string MonsterName_Orion = "Orion";
        public static string MonsterName_Oscilla = "Oscilla";
        public static string MonsterName_OtakuHunter = "Otaku Hunter";
        public static string MonsterName_Overseer = "Overseer";
        /// <summary>
        /// This literal contains a comma. It is ordinary C# text compiled into the program and does
        /// not pass through the CSV reader unless the table's own entry replaces it.
        /// </summary>
        public static string MonsterName_Patch14 = "Patch 1,4";
        public static string MonsterName_Phyre = "Phyre";
        public static string MonsterName_Polytron = "Polytron";
        public static string MonsterName_Pickmean = "Pickmean";
        public static string MonsterName_PuddleOfMystery = "Puddle Of Mystery";
        public static string MonsterName_Pythagoras = "Pythagoras";
        public static string MonsterName_Quadipus = "Quadipus";
        public static string MonsterName_Quelyn = "Quelyn";
        public static string MonsterName_Radian = "Radian";
        public static string MonsterName_Rawr = "Rawr";
        public static string MonsterName_ResidentEye = "Resident Eye";
        public static string MonsterName_Retinohypothalam = "Retinohypothalam";
        public static string MonsterName_Ricochet = "Ricochet";
        public static string MonsterName_Rooknoid = "Rooknoid";
        public static string MonsterName_RudolfJunior = "Rudolf Junior";
        public static string MonsterName_SeaAll = "Sea All";
        public static string MonsterName_SeaBear = "Sea Bear";
        public static string MonsterName_SepticSnail = "Septic Snail";
        public static string MonsterName_Sharpee = "Sharpee";
        public static string MonsterName_Shatner = "Shatner";
        public static string MonsterName_SideJaw = "Side Jaw";
        public static string MonsterName_Simmons = "Simmons";
        public static string MonsterName_SodiumCloud = "Sodium Cloud";
        public static string MonsterName_Soylent = "Soylent";
        public static string MonsterName_Spidger = "Spidger";
        public static string MonsterName_Springloaded = "Springloaded";
        public static string MonsterName_Sporrora = "Sporrora";
        public static string MonsterName_SkullTulon = "Skulltulon";
        public static string MonsterName_Slenticle = "Slenticle";
        public static string MonsterName_SlimeCreeper = "Slime Creeper";
        public static string MonsterName_Sludgebeast = "Sludgebeast";
        public static string MonsterName_Sluggle = "Sluggle";
        public static string MonsterName_SpiderOfEvil = "Spider of Evil";
        public static string MonsterName_Squidulon = "Squidulon";
        public static string MonsterName_Terrornator = "Terrornator";
        public static string MonsterName_TheCustodian = "The Custodian";
        public static string MonsterName_TheEyesHaveIt = "The Eyes Have It";
        public static string MonsterName_ThoughtBag = "Thought Bag";
        public static string MonsterName_TinyHulk = "Tiny Hulk";
        public static string MonsterName_ToxicBlob = "Toxic Blob";
        /// <summary>
        /// The hyphen lives only in the display text. The identifier and the key both drop it, so
        /// the visible name and the key differ by more than spacing.
        /// </summary>
        public static string MonsterName_TriClops = "Tri-Clops";
        public static string MonsterName_TriEye = "Tri-Eye";
        public static string MonsterName_Triquad = "Triquad";
        public static string MonsterName_Triox = "Triox";
        public static string MonsterName_UltimateTerror = "Ultimate Terror";
        public static string MonsterName_UltraHexagon = "Ultra Hexagon";
        public static string MonsterName_Vert = "Vert";
        public static string MonsterName_VonHell = "Von Hell";
        public static string MonsterName_Voxel = "Voxel";
        public static string MonsterName_Vulgarus = "Vulgarus";
        public static string MonsterName_Wail = "Wail";
        public static string MonsterName_WaterGhost = "Water Ghost";
        public static string MonsterName_WaterSpirit = "Water Spirit";
        public static string MonsterName_Wideface = "Wideface";
        public static string MonsterName_Winger = "Winger";
        public static string MonsterName_Womper = "Womper";
        public static string MonsterName_Xenon = "Xenon";
        public static string MonsterName_Zemog = "Zemog";
        public static string MonsterName_Yellulon = "Yellulon";
        /// <summary>
        /// End of the first group of 185 defaults, matching the 185 assignments of the first group
        /// in the loader.
        /// </summary>
        public static string MonsterName_Zilla = "Zilla";

        /// <summary>
        /// Defaults for the second group of 49. Several display texts differ in word order or
        /// wording from their identifiers, for example "King of the Amoebas" here, so only the
        /// identifier, not the visible name, gives the key.
        /// </summary>
        public static string MonsterName_AmoebaKing = "King of the Amoebas";
        public static string MonsterName_Boarggly = "Boarggly";
        public static string MonsterName_BocBocBird = "Boc Boc Bird";
        public static string MonsterName_BossXenon = "Boss Xenon";
        public static string MonsterName_Combustor = "Combustor";
        public static string MonsterName_CreepyCrawler = "Creepy Crawler";
        public static string MonsterName_Crocodon = "Crocodon";
        public static string MonsterName_CzarYuu = "Czar Yuu";
        public static string MonsterName_DeNorman = "De Norman";
        public static string MonsterName_DoomBringer = "Doom Bringer";
        public static string MonsterName_DosMuertosII = "Dos Muertos II";
        public static string MonsterName_EarthCluster = "Earth Cluster";
        public static string MonsterName_EpicSpringloaded = "Epic Springloaded";
        /// <summary>
        /// The apostrophe is kept in this default literal, which is why the key and field above
        /// have to use the shortened form CantUnsee.
        /// </summary>
        public static string MonsterName_CantUnsee = "Can't Unsee";
        public static string MonsterName_FlamingSplash = "Flaming Splash";
        public static string MonsterName_FlashFlooder = "Flash Flooder";
        public static string MonsterName_FuriousFinlessShark = "Furious Finless Shark";
        public static string MonsterName_Gromps = "Gromps";
        public static string MonsterName_HellWing = "Hell Wing";
        public static string MonsterName_HorrorBeast = "Horror Beast";
        public static string MonsterName_IkariWarrior = "Ikari Warrior";
        public static string MonsterName_Inferno = "Inferno";
        public static string MonsterName_JetScream = "Jet Scream";
        public static string MonsterName_JumboSnail = "Jumbo Snail";
        public static string MonsterName_MagiKoi = "MagiKoi";
        public static string MonsterName_MagmaDeathFace = "Magma Death Face";
        public static string MonsterName_MegaTriquad = "Mega Triquad";
        /// <summary>
        /// MicroDestruktor is spelled without the c that the first group's Destrucktor identifier
        /// has. A search across both groups has to try both spellings to find both fields.
        /// </summary>
        public static string MonsterName_MicroDestruktor = "Micro Destruktor";
        public static string MonsterName_MiniGigantor = "Mini Gigantor";
        public static string MonsterName_MoltenCuboid = "Molten Cuboid";
        public static string MonsterName_Moco = "Moco";
        public static string MonsterName_NightmareSpawn = "Nightmare Spawn";
        public static string MonsterName_GiantOcarinaOfEyes = "Giant Ocarina of Eyes";
        public static string MonsterName_OceanBear = "Ocean Bear";
        public static string MonsterName_OrbisUltra = "Orbis Ultra";
        public static string MonsterName_OtakuKiller = "Otaku Killer";
        public static string MonsterName_Plasmoid = "Plasmoid";
        public static string MonsterName_PolyPitcher = "Poly Pitcher";
        public static string MonsterName_Pointee = "Pointee";
        public static string MonsterName_PythagorasOfSamos = "Pythagoras of Samos";
        public static string MonsterName_QueenFlyerFii = "Queen FlyerFii";
        public static string MonsterName_RealDukeOfNothing = "Real Duke of Nothing";
        public static string MonsterName_SlenticleMother = "Slenticle Mother";
        /// <summary>
        /// StoneGolem is written without a space in its default, unlike most two-word names here.
        /// The text is shown exactly as given until the table replaces it.
        /// </summary>
        public static string MonsterName_StoneGolem = "StoneGolem";
        public static string MonsterName_Tenticruel = "Tenticruel";
        public static string MonsterName_ToxicSludge = "Toxic Sludge";
        public static string MonsterName_VenomGlebbit = "Venom Glebbit";
        public static string MonsterName_ZombieGiant = "Zombie Giant";
        public static string MonsterName_Zeus = "Zeus";

        /// <summary>
        /// Defaults for the third group, which match the two assignments at the end of the loader.
        /// </summary>
        public static string MonsterName_CrazyLazy = "Crazy Lazy";
        /// <summary>
        /// Last field. The class is static and the fields are public, so any code in the assembly
        /// can also assign these names directly. Such a write lasts only until the next call to
        /// CSVAssignmentMonsterNames replaces it.
        /// </summary>
        public static string MonsterName_SeaChimaera = "Sea Chimaera";
    }
}
