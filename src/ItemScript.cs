using UnityEngine;

/// <summary>
/// One album entry: shows its ending's picture, and a tap opens the ending detail popup with that
/// ending's picture, name and count.
/// </summary>
public class ItemScript : MonoBehaviour
{
    public UISprite _itemImg;

    ItemInfo item;

    public void SetInfo(ItemInfo info)
    {
        item = info;
        _itemImg.spriteName = item.ID.ToString();
        _itemImg.MakePixelPerfect();
    }

    public void OnClick()
    {
        EndingDetail.endNum = item.ID;
        EndingDetail.nameText = item.TEXT;
        EndingDetail.amountText = item.AMOUNT.ToString();
        AlbumMgr.endingDetailPopOpenChk = true;
    }
}
