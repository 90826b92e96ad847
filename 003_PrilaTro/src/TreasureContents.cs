/*
 * Kinds of chest reward, each turned into coins, items, shards or uncut dice by
 * TreasureRoom.OpenChest.
 */
namespace PrilaTro
{
    public enum TreasureContents
    {
        None,
        DiceSHard,
        DiceSHardRare_Or_Element,
        DiceShard_VeryRare,
        Dice_Uncut_High,
        Item,
        Item_Common,
        Item_UltraRare,
        MoneyUltraHigh,
        Money_Low,
        Money_Mid,
        Money_Minimum,
    }
}
