/*
 * Holds the game's item table in one shared static array and draws random positions from it,
 * weighted by each entry's Rarity. SetUpItems must run before anything else here, because it is
 * what fills itemsArray. It puts a placeholder at index 0 and the real items after it.
 * GetItemFromArray then reads that same array and returns a position in it rather than an
 * ItemData, so callers look the item up themselves. The draw works by repeated trial: pick an
 * entry uniformly, then keep or reject it by its Rarity, until one is kept. The only state is the
 * two public static fields, so every caller sees the same table and the same rectangle.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{
	//array to hold and deal with items
	static class ItemArray
	{
		/// <summary>
		/// The shared item table, indexed by the values GetItemFromArray returns. It stays null
		/// until SetUpItems runs, and any read before then throws a NullReferenceException. Each
		/// call to SetUpItems replaces the whole array with a freshly built one. Slot 0 holds the
		/// placeholder entry, and the draw never returns it. Because callers keep plain integer
		/// positions into this array, the order of entries in SetUpItems is part of its meaning.
		/// Inserting, removing or reordering entries changes which item an existing index refers
		/// to.
		/// </summary>
		public static ItemData[] itemsArray;

		/// <summary>
		/// Returns a random index from 1 to itemsArray.Length - 1, chosen by rejection sampling.
		/// Each pass picks a candidate uniformly, then accepts or retries. In normal mode, an entry
		/// with Rarity at most 1 is accepted outright, and an entry with Rarity r above 1 is
		/// accepted with chance 1/r. Overall odds are therefore proportional to 1 for common
		/// entries and 1/r for the others. For example, a Rarity 1 item comes up five times as
		/// often as a Rarity 5 item. With ForceRareItem set, only entries with Rarity above 1 can
		/// be returned, each equally likely.
		/// </summary>
		public static int GetItemFromArray(Random rnd, bool ForceRareItem)
		{
			// Starts at 0, the placeholder slot, but the loop body always runs at least once
			// because success starts false. The first pass assigns a real candidate, so this 0 is
			// never what gets returned.
			int itemIndex = 0;
			// Drives the loop: it becomes true only when the current candidate passes the rarity
			// test for the chosen mode. Nothing else ends the loop, so the method returns only
			// after an acceptance.
			bool success = false;


			// Each pass draws a brand-new candidate rather than re-testing the previous one, so
			// passes are independent. The expected number of passes is the table size divided by
			// the sum of acceptance chances. If every entry had Rarity 1 or less, one pass would
			// always do. In ForceRareItem mode, the loop can only end when an entry with Rarity
			// above 1 is drawn. The table therefore needs at least one such entry after index 0
			// for this mode to return.
			while (!success)
			{
				// Random.Next(min, max) includes min and excludes max, so this yields 1 through
				// Length - 1 and skips the placeholder at 0. For example, with Length 10 the
				// candidates are 1 to 9, each with chance 1/9. If the array held only the
				// placeholder, Next(1, 1) would return 1 and the index below would be out of
				// range. The table therefore needs at least one real entry.
				itemIndex = rnd.Next(1, itemsArray.Length);
                
				// Chooses between the two acceptance rules. Normal mode lets every entry through
				// sometimes, scaled by its Rarity. Forced mode excludes all entries with Rarity 0
				// or 1, such as the Rarity 0 foods and plugs in the table.
				if (!ForceRareItem)
				{
					//the higher the rarity, the lower the chances of getting this item
					if (itemsArray[itemIndex].Rarity > 1)
					{
						// Next(0, Rarity) gives one of Rarity equally likely values, 0 through
						// Rarity - 1. Exactly one of them, 0, means acceptance, so the keep chance
						// is 1/Rarity. For example, Rarity 4 gives 0, 1, 2 or 3, and only 0 keeps
						// the item, a 25% chance. The Rarity 9 entry in the table is kept on about
						// one pass in nine when drawn. The guard above ensures Rarity is at least
						// 2 here.
						int odds = rnd.Next(0, itemsArray[itemIndex].Rarity);

						// Any nonzero roll leaves success false, and the next pass draws a
						// different random candidate. A rejected rare item is not retried
						// directly, which is what lowers its overall share relative to common
						// entries.
						if (odds == 0)
						{
							//found an item
							success = true;
						}
					}
					else
					{
						//can get any item with rarity 1
						success = true;
					}
				}
				else
				{
					//only get for rarity higher than 1
					if (itemsArray[itemIndex].Rarity > 1)
					{
						// Forced mode accepts on the first candidate with Rarity above 1 and makes
						// no further roll. The size of Rarity therefore has no effect here: a
						// Rarity 2 entry is exactly as likely as a Rarity 9 entry. Each qualifying
						// entry has the same share of the results.
						success = true;
					}
				}
			}

			// Returns a position, not the item itself. Callers read itemsArray at this index to
			// get the ItemData. The value is always at least 1, because the lower bound of the
			// draw is 1 and the initial 0 is overwritten on the first pass.
			return itemIndex;
		}

		/// <summary>
		/// An XNA Rectangle given as x, y, width, height: position 513, 0 and size 16 by 16. It is
		/// a public static field and not readonly, so assigning it changes the value every reader
		/// sees. Because Rectangle is a struct, reading it gives each caller its own value. Every
		/// per-item rectangle in SetUpItems is at most 14 wide and 14 high, so each fits inside
		/// this 16 by 16 size.
		/// </summary>
		public static Rectangle BaseItemRectangle = new Rectangle(513, 0, 16, 16);
        
		/// <summary>
		/// Builds the item table and assigns it to itemsArray, replacing any earlier table. It must
		/// run before GetItemFromArray, which dereferences the array. Most names and descriptions
		/// are read from AllGameText fields at the moment this runs, so the table holds whatever
		/// text those fields contain then. Entries with a special effect pass a nonzero first
		/// float: 30 or 35 for the deflect effects, and 3 or 5 for the split effects. Entries with
		/// SpecialItemEffect.None pass 0 there. The third string is empty except on the Ring of
		/// Division entries, which use it for their split text, and the Jade bracelet.
		/// </summary>
		public static void SetUpItems()
		{
			//need to set up item data.  Remember, due to clipping issues, don't use first row
			itemsArray = new ItemData[] 
					{
						//this item is just so we can set a null value
						new ItemData("Null","Null","",new Rectangle(833,365,10,8), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),

						new ItemData(AllGameText.ItemArray_JadeChainString,"Jade - a microcrystalline interlocking fibrous matrix of minerals","",new Rectangle(791,292,7,9), SpecialItemEffect.None, 0f,1f,3f,1f,1f,0f,0f,0f,0f,0f,-1f,0f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_AmberChainString,"Amber is fossilized tree resin","",new Rectangle(799,292,7,9), SpecialItemEffect.None, 0f,3f,1f,1f,1f,0f,0f,0f,0f,0f,-1f,0f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_TopazChainString,"a silicate mineral of aluminium and fluorine ","",new Rectangle(807,292,7,9), SpecialItemEffect.None, 0f,1f,1f,3f,1f,0f,0f,0f,0f,0f,-1f,0f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_AmethystChainString,"Amethyst - is a type of Quartz, its colour can be a result of irradiation","",new Rectangle(815,292,7,9), SpecialItemEffect.None, 0f,0f,0f,0f,1f,3f,0f,0f,0f,0f,-1f,0f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_BloodstoneChainString,"Bloodstone - also known as heliotrope, isn't actually red","",new Rectangle(823,292,7,9), SpecialItemEffect.None, 0f,1f,1f,1f,3f,1f,0f,0f,0f,0f,-1f,0f,0f,0,Element_Or_AttackType.None,2,10),
						new ItemData(AllGameText.ItemArray_JadePendantString,"Jade - can be the name of a woman, or this powerful stone","",new Rectangle(831,292,7,10), SpecialItemEffect.None, 0f,-1f,5f,-1f,-1f,0f,2f,-1f,-1f,-1f,0f,0f,0f,0,Element_Or_AttackType.None,1,10),
						new ItemData(AllGameText.ItemArray_AmberPendantString,"Amber - can be the name of a woman, or this powerful stone","",new Rectangle(839,292,7,10), SpecialItemEffect.None, 0f,5f,-1f,-1f,-1f,0f,2f,-1f,-1f,-1f,0f,0f,0f,0,Element_Or_AttackType.None,1,10),
						new ItemData(AllGameText.ItemArray_TopazPendantString,"Topaz - will sink in water... don't drop it when on a boat trip","",new Rectangle(847,292,7,10), SpecialItemEffect.None, 0f,-1f,-1f,5f,-1f,0f,2f,-1f,-1f,-1f,0f,0f,0f,0,Element_Or_AttackType.None,1,10),
						new ItemData(AllGameText.ItemArray_AmethystPendantString,"Purple is often the secondary colour in outfits worn by Goths","",new Rectangle(855,292,7,10), SpecialItemEffect.None, 0f,-1f,-1f,-1f,0f,5f,2f,-1f,-1f,-1f,0f,0f,0f,0,Element_Or_AttackType.None,1,10),
						new ItemData(AllGameText.ItemArray_BloodstonePendantString,"Bloodstone - This stunning accessory will make you look radiant","",new Rectangle(863,292,7,10), SpecialItemEffect.None, 0f,-1f,-1f,-1f,5f,0f,2f,-1f,-1f,-1f,0f,0f,0f,0,Element_Or_AttackType.None,3,20),
						new ItemData(AllGameText.ItemArray_UltimatePendantString,"An all round wonder... except it isn't round.","",new Rectangle(871,292,7,10), SpecialItemEffect.None, 0f,3f,3f,3f,3f,5f,5f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,5,25),

						new ItemData(AllGameText.ItemArray_JadeChainSilver,"With a silver clasp, this is the foundation of a Jade Empire ","",new Rectangle(879,292,7,9), SpecialItemEffect.None, 0f,0f,10f,0f,0f,0f,-2f,0f,-2f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,25),
						new ItemData(AllGameText.ItemArray_AmberChainSilver,"This piece contains a fossilised earthworm ","",new Rectangle(887,292,7,9), SpecialItemEffect.None, 0f,10f,0f,0f,0f,0f,-2f,-2f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,25),
						new ItemData(AllGameText.ItemArray_TopazChainSilver,"This was a gift for the evil queens 4th wedding anniversary ","",new Rectangle(895,292,7,9), SpecialItemEffect.None, 0f,0f,0f,10f,0f,0f,-2f,0f,0f,-2f,0f,0f,0f,0,Element_Or_AttackType.None,3,25),
						new ItemData(AllGameText.ItemArray_AmethystChainSilver,"This amethyst was used in an ancient ritual to summon the ghosts of a thousand capybara ","",new Rectangle(903,292,7,9), SpecialItemEffect.None, 0f,0f,0f,0f,0f,10f,-2f,0f,0f,0f,0f,-2f,0f,0,Element_Or_AttackType.None,3,25),
						new ItemData(AllGameText.ItemArray_BloodstoneChainSilver,"Like getting blood from a stone ","",new Rectangle(911,292,7,9), SpecialItemEffect.None, 0f,0f,0f,0f,10f,0f,-2f,0f,0f,0f,-2f,0f,0f,0,Element_Or_AttackType.None,3,25),
						new ItemData(AllGameText.ItemArray_JadePendantSilver,"Suits you ","",new Rectangle(919,292,7,10), SpecialItemEffect.None, 0f,-5f,15f,-5f,-5f,-5f,-5f,0f,-5f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,30),
						new ItemData(AllGameText.ItemArray_AmberPendantSilver,"This piece of Amber contains a fossilised monkey finger ","",new Rectangle(927,292,7,10), SpecialItemEffect.None, 0f,15f,-5f,-5f,-5f,-5f,-5f,-5f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,30),
						new ItemData(AllGameText.ItemArray_TopazPendantSilver,"Topaz can be found in Utah  ","",new Rectangle(935,292,7,10), SpecialItemEffect.None, 0f,-5f,-5f,15f,-5f,-5f,-5f,0f,0f,-5f,0f,0f,0f,0,Element_Or_AttackType.None,3,30),
						new ItemData(AllGameText.ItemArray_AmethystPendantSilver,"it tastes like purple ","",new Rectangle(943,292,7,10), SpecialItemEffect.None, 0f,-5f,-5f,-5f,-5f,15f,-5f,0f,0f,0f,0f,-5f,0f,0,Element_Or_AttackType.None,3,30),
						new ItemData(AllGameText.ItemArray_BloodstonePendantSilver,"A pendant of great dark power","",new Rectangle(951,292,7,10), SpecialItemEffect.None, 0f,-5f,-5f,-5f,15f,-5f,-5f,0f,0f,0f,-5f,0f,0f,0,Element_Or_AttackType.None,3,30),
						new ItemData(AllGameText.ItemArray_UltimatePendantSilver,"The best silver pendant  you will ever find here or anywhere ","",new Rectangle(959,292,7,10), SpecialItemEffect.None, 0f,15f,15f,15f,15f,10f,10f,-1f,-1f,-1f,-1f,-1f,-2f,0,Element_Or_AttackType.None,6,35),

						new ItemData(AllGameText.ItemArray_JadeChainGold,"Gold + Jade = Glade... almost ","",new Rectangle(967,292,7,9), SpecialItemEffect.None, 0f,-10f,20f,-10f,-10f,-5f,-5f,0f,-15f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_AmberChainGold,"Amber is Orange, but for convenience it's now Yellow ","",new Rectangle(975,292,7,9), SpecialItemEffect.None, 0f,20f,-10f,-10f,-10f,-5f,-5f,-10f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_TopazChainGold,"AN ancient artefact not made from toes ","",new Rectangle(983,292,7,9), SpecialItemEffect.None, 0f,-10f,-10f,20f,-10f,-5f,-5f,0f,0f,0f,-10f,0f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_AmethystChainGold,"The second most powerful Amethyst pendant in existance ","",new Rectangle(991,292,7,9), SpecialItemEffect.None, 0f,-10f,-10f,-10f,-10f,20f,-5f,0f,0f,0f,0f,-10f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_BloodstoneChainGold,"Forged in the furnaces of the metal castle  ","",new Rectangle(999,292,7,9), SpecialItemEffect.None, 0f,-10f,-10f,-10f,20f,-5f,-5f,0f,0f,0f,-10f,0f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_JadePendantGold,"The most powerful Jade pendant in existance ","",new Rectangle(1007,292,7,10), SpecialItemEffect.None, 0f,-20f,35f,-20f,-20f,-10f,-10f,0f,5f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,30),
						new ItemData(AllGameText.ItemArray_AmberPendantGold,"The most powerful Amber pendant in existance ","",new Rectangle(1015,292,7,10), SpecialItemEffect.None, 0f,35f,-20f,-20f,-20f,-10f,-10f,5f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,30),
						new ItemData(AllGameText.ItemArray_TopazPendantGold,"The most powerful Topaz pendant in existance ","",new Rectangle(791,303,7,10), SpecialItemEffect.None, 0f,-20f,-20f,35f,-20f,-10f,-10f,0f,0f,5f,0f,0f,0f,0,Element_Or_AttackType.None,2,30),
						new ItemData(AllGameText.ItemArray_AmethystPendantGold,"The most powerful Amethyst pendant in existance ","",new Rectangle(799,303,7,10), SpecialItemEffect.None, 0f,-20f,-20f,-20f,-20f,35f,-10f,0f,0f,0f,0f,5f,0f,0,Element_Or_AttackType.None,2,30),
						new ItemData(AllGameText.ItemArray_BloodstonePendantGold,"The most powerful Bloodstone pendant in existance ","",new Rectangle(807,303,7,10), SpecialItemEffect.None, 0f,-20f,-20f,-20f,-20f,-10f,35f,0f,0f,0f,0f,0f,5f,0,Element_Or_AttackType.None,1,25),
						new ItemData(AllGameText.ItemArray_UltimatePendantGold,"The greatest gold pendant  you will ever find here or anywhere ","",new Rectangle(815,303,7,10), SpecialItemEffect.None, 0f,20f,20f,20f,20f,20f,20f,5f,5f,5f,5f,5f,5f,0,Element_Or_AttackType.None,7,35),

						new ItemData(AllGameText.ItemArray_JadeBracelet,"A powerful deterrent against forest attacks","BAD",new Rectangle(791,314,11,11), SpecialItemEffect.DeflectPercentageOfForestAttackAsNeutral, 30f,0f,-20f,0f,0f,0f,0f,0f,20f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,18),
						new ItemData(AllGameText.ItemArray_AmberBracelet,"A powerful deterrent against fire attacks","",new Rectangle(803,314,11,11), SpecialItemEffect.DeflectPercentageOfFireAttackAsNeutral, 30f,-20f,0f,0f,0f,0f,0f,20f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,18),
						new ItemData(AllGameText.ItemArray_TopazBracelet,"A powerful deterrent against Water attacks","",new Rectangle(815,314,11,11), SpecialItemEffect.DeflectPercentageOfWaterAttackAsNeutral, 35f,0f,0f,-20f,0f,0f,0f,0f,0f,20f,0f,0f,0f,0,Element_Or_AttackType.None,1,18),
						new ItemData(AllGameText.ItemArray_AmethystBracelet,"A powerful deterrent against poison attacks","",new Rectangle(827,314,11,11), SpecialItemEffect.DeflectPercentageOfPoisonAttackAsNeutral, 30f,0f,0f,0f,0f,-10f,0f,0f,0f,0f,0f,20f,0f,0,Element_Or_AttackType.None,1,18),
						new ItemData(AllGameText.ItemArray_BloodstoneBracelet,"A powerful deterrent against Neutral attacks","",new Rectangle(839,314,11,11), SpecialItemEffect.DeflectPercentageOfNeutralAttackAsNeutral, 30f,0f,0f,0f,-10f,0f,0f,0f,0f,0f,20f,0f,0f,0,Element_Or_AttackType.None,1,0),

						new ItemData(AllGameText.ItemArray_SilverRingoftheForest,"Summon the power of the forest","",new Rectangle(851,314,8,11), SpecialItemEffect.None, 0f,0f,50f,0f,0f,0f,0f,0f,5f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_SilverRingofFlame,"Summon the power of fire ","",new Rectangle(860,314,8,11), SpecialItemEffect.None, 0f,50f,0f,0f,0f,0f,0f,5f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_SilverRingoftheOcean,"Summon the power of the vast oceans ","",new Rectangle(869,314,8,11), SpecialItemEffect.None, 0f,0f,0f,50f,0f,0f,0f,0f,0f,5f,0f,0f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_SilverRingoftheserpent,"Summon the power of the venomous snakes ","",new Rectangle(878,314,8,11), SpecialItemEffect.None, 0f,0f,0f,0f,0f,50f,0f,0f,0f,0f,0f,5f,0f,0,Element_Or_AttackType.None,2,25),
						new ItemData(AllGameText.ItemArray_SilverRingoftheWarrior,"Summon the power of the fallen waarior spirits ","",new Rectangle(887,314,8,11), SpecialItemEffect.None, 0f,10f,10f,10f,30f,0f,0f,3f,3f,3f,3f,0f,0f,0,Element_Or_AttackType.None,3,30),
						new ItemData(AllGameText.ItemArray_RareSilverRingoffocus,"Summon the power of concentration ","",new Rectangle(896,314,8,11), SpecialItemEffect.None, 0f,20f,20f,20f,20f,20f,10f,0f,0f,0f,-20f,0f,0f,0,Element_Or_AttackType.None,4,35),
						new ItemData(AllGameText.ItemArray_GoldRingoftheForest,"Summon the ultimate power of the forest","",new Rectangle(905,314,8,11), SpecialItemEffect.None, 0f,0f,100f,0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,35),
						new ItemData(AllGameText.ItemArray_GoldRingofFlame,"Summon the ultimate power of fire ","",new Rectangle(914,314,8,11), SpecialItemEffect.None, 0f,100f,0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,35),
						new ItemData(AllGameText.ItemArray_GoldRingoftheOcean,"Summon the ultimate power of the vast oceans ","",new Rectangle(923,314,8,11), SpecialItemEffect.None, 0f,0f,0f,100f,0f,0f,0f,0f,0f,10f,0f,0f,0f,0,Element_Or_AttackType.None,3,35),
						new ItemData(AllGameText.ItemArray_GoldRingoftheserpent,"Summon the ultimate power of the venomous snakes ","",new Rectangle(932,314,8,11), SpecialItemEffect.None, 0f,0f,0f,0f,0f,100f,0f,0f,0f,0f,0f,10f,0f,0,Element_Or_AttackType.None,3,35),
						new ItemData(AllGameText.ItemArray_GoldRingoftheWarrior,"Summon the ultimate power of the fallen warrior spirits ","",new Rectangle(941,314,8,11), SpecialItemEffect.None, 0f,0f,0f,0f,100f,0f,0f,0f,0f,0f,10f,0f,0f,0,Element_Or_AttackType.None,3,35),
						new ItemData(AllGameText.ItemArray_GoldRingoffocus,"Summon the ultimate power of concentration ","",new Rectangle(950,314,8,11), SpecialItemEffect.None, 0f,30f,30f,30f,30f,30f,20f,5f,5f,5f,5f,5f,5f,0,Element_Or_AttackType.None,7,40),

						new ItemData(AllGameText.ItemArray_RingofJade,"Ring of Division ","Split your forest attack across up to 3 enemies",new Rectangle(823,303,11,9), SpecialItemEffect.SplitForestAttack, 3f,0f,5f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,5),
						new ItemData(AllGameText.ItemArray_RingofAmber,"Ring of Division ","Split your Fire attack across up to 3 enemies",new Rectangle(835,303,11,9), SpecialItemEffect.SplitFireAttack, 3f,5f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,5),
						new ItemData(AllGameText.ItemArray_RingofTopaz,"Ring of Division ","Split your Water attack across up to 3 enemies",new Rectangle(847,303,11,9), SpecialItemEffect.SplitWaterAttack, 3f,0f,0f,5f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,5),
						new ItemData(AllGameText.ItemArray_RingofAmethyst,"Ring of Division ","Split your Poison attack across up to 3 enemies",new Rectangle(859,303,11,9), SpecialItemEffect.SplitPoisonAttack, 3f,0f,0f,0f,0f,5f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,5),
						new ItemData(AllGameText.ItemArray_RingofBloodstone,"Ring of Division ","Split your neutral attack across up to 3 enemies",new Rectangle(871,303,11,9), SpecialItemEffect.SplitStandardAttack, 3f,0f,0f,0f,5f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,5),
						new ItemData(AllGameText.ItemArray_RareSilverRingDivision,"Ring of Division ","Split any attack across up to 3 enemies",new Rectangle(895,303,11,9), SpecialItemEffect.SplitAllAttacks, 3f,5f,5f,5f,5f,5f,5f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,8),
						new ItemData(AllGameText.ItemArray_VeryRareGoldRingofDivision,"Rare Ring of Division ","Split your forest attack across up to 5 enemies",new Rectangle(883,303,11,9), SpecialItemEffect.SplitAllAttacks, 5f,10f,0f,10f,10f,10f,10f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,4,10),

						new ItemData(AllGameText.ItemArray_HalfAttackAPull,"Half of an enchanted apple of attack","",new Rectangle(951,303,9,10), SpecialItemEffect.SplitAllAttacks, 5f,0f,0f,0f,25f,0f,0f,0f,0f,0f,0f,-5f,0f,0,Element_Or_AttackType.None,1,5),
						new ItemData(AllGameText.ItemArray_Attackpapull,"an undilluted enchanted apple of attack","",new Rectangle(961,303,9,10), SpecialItemEffect.SplitAllAttacks, 5f,0f,0f,0f,50f,0f,0f,0f,0f,0f,0f,50f,0f,0,Element_Or_AttackType.None,6,40),
						new ItemData(AllGameText.ItemArray_HalfGreenApple,AllGameText.ItemArray_HalfGreenApple_ItemDescription,"",new Rectangle(931,303,9,10), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_FullGreenApple,AllGameText.ItemArray_FullGreenApple_ItemDescription,"",new Rectangle(941,303,9,10), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,20f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,4,0),
						new ItemData(AllGameText.ItemArray_NecronomiconoftheDead,AllGameText.ItemArray_NecronomiconoftheDead_ItemDescription,"",new Rectangle(959,314,14,12), SpecialItemEffect.None, 0f,30f,0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_SecretStrategyGuide,AllGameText.ItemArray_SecretStrategyGuide_ItemDescription,"",new Rectangle(974,314,14,12), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,15f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_LarryPottersGardenGuide,AllGameText.ItemArray_LarryPottersGardenGuide_ItemDescription,"",new Rectangle(989,314,14,12), SpecialItemEffect.None, 0f,0f,30f,0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_BlueBook,AllGameText.ItemArray_BlueBook_ItemDescription,"",new Rectangle(1004,314,14,12), SpecialItemEffect.None, 0f,0f,0f,30f,0f,0f,0f,0f,0f,10f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_Tomato,AllGameText.ItemArray_Tomato_ItemDescription,"",new Rectangle(971,303,9,9), SpecialItemEffect.None, 0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0f,5f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_Strawberry,AllGameText.ItemArray_Strawberry_ItemDescription,"",new Rectangle(981,302,9,11), SpecialItemEffect.None, 0f, 0f,0f,0f,0f,0f,5f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_Turnip,AllGameText.ItemArray_Turnip_ItemDescription,"",new Rectangle(991,302,9,10), SpecialItemEffect.None, 0f,0f,0f,0f,5f,5f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_Sushi,AllGameText.ItemArray_Sushi_ItemDescription,"",new Rectangle(1001,303,11,4), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,3f,3f,3f,3f,3f,3f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_MedicinePill,AllGameText.ItemArray_MedicinePill_ItemDescription,"",new Rectangle(1001,308,10,5), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,25f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_Cherries,AllGameText.ItemArray_Cherries_ItemDescription,"",new Rectangle(1013,303,11,10), SpecialItemEffect.None, 0f,0f,0f,0f,15f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_ToySword,AllGameText.ItemArray_ToySword_ItemDescription,"",new Rectangle(1019,314,4,10), SpecialItemEffect.None, 0f,0f,0f,0f,20f,0f,0f,0f,0f,0f,10f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_Shovel,AllGameText.ItemArray_Shovel_ItemDescription,"",new Rectangle(1019,325,5,14), SpecialItemEffect.None, 0f,0f,0f,0f,5f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_YellowHeadphones,AllGameText.ItemArray_YellowHeadphones_ItemDescription,"",new Rectangle(745,326,13,11), SpecialItemEffect.None, 0f,10f,0f,0f,0f,10f,0f,5f,0f,0f,0f,5f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_GreenHeadphones,AllGameText.ItemArray_GreenHeadphones_ItemDescription,"",new Rectangle(759,326,13,11), SpecialItemEffect.None, 0f,0f,10f,0f,0f,10f,0f,0f,5f,0f,0f,5f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_RedHeadphones,AllGameText.ItemArray_RedHeadphones_ItemDescription,"",new Rectangle(773,326,13,11), SpecialItemEffect.None, 0f,10f,0f,0f,0f,0f,10f,5f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_PurpleHeadphones,AllGameText.ItemArray_PurpleHeadphones_ItemDescription,"",new Rectangle(787,326,13,11), SpecialItemEffect.None, 0f,10f,0f,10f,0f,0f,0f,5f,0f,5f,0f,0f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_BlueHeadphones,AllGameText.ItemArray_BlueHeadphones_ItemDescription,"",new Rectangle(801,326,13,11), SpecialItemEffect.None, 0f,0f,0f,10f,0f,10f,0f,0f,0f,5f,0f,5f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_PotionofDisappointment,AllGameText.ItemArray_PotionofDisappointment_ItemDescription,"",new Rectangle(815,326,7,9), SpecialItemEffect.None, 0f,1f,1f,1f,1f,1f,1f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_PotionofHope,AllGameText.ItemArray_PotionofHope_ItemDescription,"",new Rectangle(823,326,7,9), SpecialItemEffect.None, 0f,5f,5f,5f,5f,5f,5f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_Potionofcourage,AllGameText.ItemArray_Potionofcourage_ItemDescription,"",new Rectangle(831,326,7,9), SpecialItemEffect.None, 0f,10f,10f,10f,10f,10f,10f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_PotionofVictory,AllGameText.ItemArray_PotionofVictory_ItemDescription,"",new Rectangle(839,326,7,9), SpecialItemEffect.None, 0f,15f,15f,15f,15f,15f,15f,5f,5f,5f,5f,5f,5f,0,Element_Or_AttackType.None,5,0),
						new ItemData(AllGameText.ItemArray_GameCartridge,AllGameText.ItemArray_GameCartridge_ItemDescription,"",new Rectangle(847,326,9,8), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,10f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_GameKid,AllGameText.ItemArray_GameKid_ItemDescription,"",new Rectangle(859,326,8,12), SpecialItemEffect.None, 0f,30f,30f,30f,0,0,0,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,6,0),
						new ItemData(AllGameText.ItemArray_JoyStick,AllGameText.ItemArray_JoyStick_ItemDescription,"",new Rectangle(977,327,9,10), SpecialItemEffect.None, 0f,0f,0f,0f,40f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,5,0),
						new ItemData(AllGameText.ItemArray_VHSTape,AllGameText.ItemArray_VHSTape_ItemDescription,"",new Rectangle(987,327,12,8), SpecialItemEffect.None, 0f,5f,5f,5f,5f,0f,0f,0f,0,0,0,0,0,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_ThreePinPlug,AllGameText.ItemArray_ThreePinPlug_ItemDescription,"",new Rectangle(884,326,7,11), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,5f,5f,5f,5f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_TwoPinPlug,AllGameText.ItemArray_TwoPinPlug_ItemDescription,"",new Rectangle(892,326,7,11), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,5f,5f,5f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_Lightbulb,AllGameText.ItemArray_Lightbulb_ItemDescription,"",new Rectangle(952,326,8,13), SpecialItemEffect.None, 0f,0f,0f,35f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_OldSchoolCellphone,AllGameText.ItemArray_OldSchoolCellphone_ItemDescription,"",new Rectangle(793,338,7,14), SpecialItemEffect.None, 0f,5f,5f,5f,0f,0f,0f,3f,3f,3f,0f,0f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_Camera,AllGameText.ItemArray_Camera_ItemDescription,"",new Rectangle(929,326,11,10), SpecialItemEffect.None, 0f,3f,3f,3f,0f,0f,0f,5f,5f,5f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_StrawberryIcecream,AllGameText.ItemArray_StrawberryIcecream_ItemDescription,"",new Rectangle(868,326,7,11), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,5f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_ChocolateIcecream,AllGameText.ItemArray_ChocolateIcecream_ItemDescription,"",new Rectangle(876,326,7,11), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_Burger,AllGameText.ItemArray_Burger_ItemDescription,"",new Rectangle(908,326,10,8), SpecialItemEffect.None, 0f,0f,0f,0f,5f,0f,5f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_ChocolateBar,AllGameText.ItemArray_ChocolateBar_ItemDescription,"",new Rectangle(919,326,9,10), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,5f,5f,5f,10f,0f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_Pizza,AllGameText.ItemArray_Pizza_ItemDescription,"",new Rectangle(832,339,13,13), SpecialItemEffect.None, 0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0f,5f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_FrenchFries,AllGameText.ItemArray_FrenchFries_ItemDescription,"",new Rectangle(854,339,10,13), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,20f,0f,0f,0,Element_Or_AttackType.None,4,0),
						new ItemData(AllGameText.ItemArray_Cola,AllGameText.ItemArray_Cola_ItemDescription,"",new Rectangle(801,338,8,14), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,25f,0f,0f,0f,0f,-3f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_FriedEgg,AllGameText.ItemArray_FriedEgg_ItemDescription,"",new Rectangle(873,339,11,13), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,10f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_Ketchup,AllGameText.ItemArray_Ketchup_ItemDescription,"",new Rectangle(745,353,5,13), SpecialItemEffect.None, 0f,0f,0f,0f,0f,5f,5f,0f,0f,0f,0f,3f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_Bone,AllGameText.ItemArray_Bone_ItemDescription,"",new Rectangle(846,339,7,13), SpecialItemEffect.None, 0f,0f,0f,0f,0f,10f,0f,0f,0f,0f,0f,-5f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_SwirlyPuffPastry,AllGameText.ItemArray_SwirlyPuffPastry_ItemDescription,"",new Rectangle(857,353,9,9), SpecialItemEffect.None, 0f,0f,0f,0f,8f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_GobletofSilver,AllGameText.ItemArray_GobletofSilver_ItemDescription,"",new Rectangle(941,326,10,11), SpecialItemEffect.None, 0f,0f,0f,40f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,4,0),
						new ItemData(AllGameText.ItemArray_CandlestickStand,AllGameText.ItemArray_CandlestickStand_ItemDescription,"",new Rectangle(961,327,5,12), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,15f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_Candlestick,AllGameText.ItemArray_Candlestick_ItemDescription,"",new Rectangle(885,338,14,12), SpecialItemEffect.None, 0f,40f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,4,0),
						new ItemData(AllGameText.ItemArray_PocketCactus,AllGameText.ItemArray_PocketCactus_ItemDescription,"",new Rectangle(900,334,8,12), SpecialItemEffect.None, 0f,0f,40f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,4,0),
						new ItemData(AllGameText.ItemArray_RedBomb,AllGameText.ItemArray_RedBomb_ItemDescription,"",new Rectangle(745,338,11,14), SpecialItemEffect.None, 0f,20f,0f,0f,20f,0f,0f,-5f,-5f,-5f,-5f,-5f,0f,0,Element_Or_AttackType.None,4,0),
						new ItemData(AllGameText.ItemArray_PinkBomb,AllGameText.ItemArray_PinkBomb_ItemDescription,"",new Rectangle(757,338,11,14), SpecialItemEffect.None, 0f,10f,0f,0f,20f,0f,0f,5f,-5f,-5f,-5f,-5f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_OrangeBomb,AllGameText.ItemArray_OrangeBomb_ItemDescription,"",new Rectangle(769,338,11,14), SpecialItemEffect.None, 0f,5f,0f,0f,20f,0f,0f,5f,-5f,-5f,-5f,-5f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_Bomb,AllGameText.ItemArray_Bomb_ItemDescription,"",new Rectangle(781,338,11,14), SpecialItemEffect.None, 0f,5f,0f,0f,0f,10f,0f,5f,-5f,-5f,-5f,-5f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_ToyCapsule,AllGameText.ItemArray_ToyCapsule_ItemDescription,"",new Rectangle(751,353,10,10), SpecialItemEffect.None, 0f,0f,0f,0f,50f,0f,0f,-10f,-10f,-10f,-10f,-10f,0f,0,Element_Or_AttackType.None,7,0),
						new ItemData(AllGameText.ItemArray_ElectricGuitar,AllGameText.ItemArray_ElectricGuitar_ItemDescription,"",new Rectangle(762,353,7,13), SpecialItemEffect.None, 0f,20f,20f,20f,20f,20f,10f,-10f,-10f,-10f,-10f,-10f,0f,0,Element_Or_AttackType.None,6,0),
						new ItemData(AllGameText.ItemArray_TableLamp,AllGameText.ItemArray_TableLamp_ItemDescription,"",new Rectangle(770,353,8,12), SpecialItemEffect.None, 0f,0f,0f,0f,10f,0f,0f,0f,0f,0f,-5f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_FakeGoldVase,AllGameText.ItemArray_FakeGoldVase_ItemDescription,"",new Rectangle(779,353,8,12), SpecialItemEffect.None, 0f,10f,10f,10f,0f,0f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_OrnamentalSkull,AllGameText.ItemArray_OrnamentalSkull_ItemDescription,"",new Rectangle(797,353,9,9), SpecialItemEffect.None, 0f,0f,0f,0f,0f,40f,0f,0f,0f,0f,0f,10f,0f,0,Element_Or_AttackType.None,6,0),
						new ItemData(AllGameText.ItemArray_MooninyourPocket,AllGameText.ItemArray_MooninyourPocket_ItemDescription,"",new Rectangle(810,338,9,13), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,20f,20f,20f,0f,0f,0f,0,Element_Or_AttackType.None,7,0),
						new ItemData(AllGameText.ItemArray_HipFlask,AllGameText.ItemArray_HipFlask_ItemDescription,"",new Rectangle(821,338,8,10), SpecialItemEffect.None, 0f,0f,0f,0f,50f,0f,0f,0f,0f,0f,-10f,-20f,0f,0,Element_Or_AttackType.None,6,0),
						new ItemData(AllGameText.ItemArray_BandAid,AllGameText.ItemArray_BandAid_ItemDescription,"",new Rectangle(865,339,7,13), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,30f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,4,0),
						new ItemData(AllGameText.ItemArray_BuildingSouvenir,AllGameText.ItemArray_BuildingSouvenir_ItemDescription,"",new Rectangle(837,353,7,11), SpecialItemEffect.None, 0f,0f,0f,0f,0f,0f,0f,5f,5f,5f,5f,5f,0f,0,Element_Or_AttackType.None,1,0),
						new ItemData(AllGameText.ItemArray_Scarab,AllGameText.ItemArray_Scarab_ItemDescription,"",new Rectangle(867,354,11,12), SpecialItemEffect.None, 0f,0f,0f,0f,0f,30f,0f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_Comb,AllGameText.ItemArray_Comb_ItemDescription,"",new Rectangle(879,353,11,8), SpecialItemEffect.None, 0f,3f,3f,3f,3f,3f,3f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,0,0),
						new ItemData(AllGameText.ItemArray_MysteriousLetter,AllGameText.ItemArray_MysteriousLetter_ItemDescription,"",new Rectangle(891,353,12,7), SpecialItemEffect.None, 0f,20f,20f,20f,0f,0f,0f,0f,0f,0f,-10f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_FossilizedMarble,AllGameText.ItemArray_FossilizedMarble_ItemDescription,"",new Rectangle(935,351,8,8), SpecialItemEffect.None, 0f,0f,50f,0f,0f,0f,0f,0f,-15f,0f,0f,0f,0f,0,Element_Or_AttackType.None,7,0),
						new ItemData(AllGameText.ItemArray_VolcanicMarble,AllGameText.ItemArray_VolcanicMarble_ItemDescription,"",new Rectangle(944,351,8,8), SpecialItemEffect.None, 0f,50f,0f,0f,0f,0f,0f,-15f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,7,0),
						new ItemData(AllGameText.ItemArray_SeaStoneMarble,AllGameText.ItemArray_SeaStoneMarble_ItemDescription,"",new Rectangle(953,351,8,8), SpecialItemEffect.None, 0f,0f,0f,50f,0f,0f,0f,0f,0f,-15f,0f,0f,0f,0,Element_Or_AttackType.None,7,0),
						new ItemData(AllGameText.ItemArray_SilverCrown,AllGameText.ItemArray_SilverCrown_ItemDescription,"",new Rectangle(921,351,13,6), SpecialItemEffect.None, 0f,0f,0f,0f,10f,10f,10f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,2,0),
						new ItemData(AllGameText.ItemArray_GoldenCrown,AllGameText.ItemArray_GoldenCrown_ItemDescription,"",new Rectangle(921,358,13,6), SpecialItemEffect.None, 0f,0f,0f,0f,15f,15f,15f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_ElvisBobhead,AllGameText.ItemArray_ElvisBobhead_ItemDescription,"",new Rectangle(967,336,9,14), SpecialItemEffect.None, 0f,30f,30f,30f,30f,30f,30f,0f,0f,0f,0f,0f,0f,0,Element_Or_AttackType.None,9,0),
						new ItemData(AllGameText.ItemArray_AceofHearts,AllGameText.ItemArray_AceofHearts_ItemDescription,"",new Rectangle(986,339,7,10), SpecialItemEffect.None, 0f,15f,15f,15f,15f,15f,0f,-5f,-5f,-5f,-5f,-5f,0f,0,Element_Or_AttackType.None,3,0),
						new ItemData(AllGameText.ItemArray_ChessRook,AllGameText.ItemArray_ChessRook_ItemDescription,"",new Rectangle(994,339,9,11), SpecialItemEffect.None, 0f,0f,0f,0f,5f,0f,0f,0f,0f,0f,5f,0f,0f,0,Element_Or_AttackType.None,0,0),

					};

		}
	}
}
