/// <summary>Hands out the endings of GM.item_DB to the album.</summary>
public class ItemManager_Monster
{
    public static readonly ItemManager_Monster INSTANCE = new ItemManager_Monster();

    public ItemInfo GetItem(int id)
    {
        return GM.item_DB[id];
    }
}
