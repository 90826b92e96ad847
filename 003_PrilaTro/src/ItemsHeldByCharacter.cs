namespace PrilaTro
{
    /// <summary>
    /// The four item slots of a hero or monster; an item ID of -1 is an empty slot.
    /// </summary>
    public class ItemsHeldByCharacter
    {
        public Item[] items;

        public ItemsHeldByCharacter()
        {
            items = new Item[4];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new Item(-1, false);
            }
        }
    }
}
