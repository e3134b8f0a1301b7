/*
 * Shows an album popup with one entry per item in GM.item_DB, driven by static one-shot flags that
 * other code sets and Update consumes and clears. Each open rebuilds the grid from scratch:
 * AlbumRefresh destroys the entries held in m_albumItems, then AlbumOpen spawns a fresh copy of
 * the _endingItem template for each id. GM.menuChk works as a shared menu lock: the album opens
 * only from None, the detail popup switches it between EndingDetailPop and Album, and PopClose
 * returns it to None.
 */
using System.Collections.Generic;
using UnityEngine;

public class AlbumMgr : MonoBehaviour
{
    public GameObject _endingItem;
    public GameObject _albumPopObj;
    public UIScrollView _m_scrollView;
    public UIGrid _m_Grid;
    public GameObject _endingDetailPop;

    public static bool albumOpenChk;
    public static bool albumCloseChk;

    public static bool endingDetailPopOpenChk;
    public static bool endingDetailPopCloseChk;

    public static List<ItemScript> m_albumItems = new List<ItemScript>();

    // Start is called before the first frame update
    void Start()
    {
        albumOpenChk = false;
        albumCloseChk = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (albumOpenChk)
        {
       
            albumOpenChk = false;
            AlbumRefresh();
        }

        if (albumCloseChk)
        {
            albumCloseChk = false;
            PopClose();
        }

        if (endingDetailPopOpenChk)
        {
            endingDetailPopOpenChk = false;
            _endingDetailPop.SetActive(true);
            GM.menuChk = GM.MenuChk.EndingDetailPop;
        }

        if (endingDetailPopCloseChk)
        {
            endingDetailPopCloseChk = false;
            _endingDetailPop.SetActive(false);
            GM.menuChk = GM.MenuChk.Album;
        }
    }

    void AlbumOpen()
    {
        _albumPopObj.SetActive(true);

        // Ids run from 1 to Count inclusive, so with 36 entries GetItem is called for ids 1
        // through 36.
        for (int i = 1;  i < GM.item_DB.Count + 1; i++)
        {
            GameObject go = NGUITools.AddChild(_m_Grid.gameObject, _endingItem);
            go.SetActive(true);
            go.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            ItemScript t = go.GetComponent<ItemScript>();

            t.SetInfo(ItemManager_Monster.INSTANCE.GetItem(i));
            _m_Grid.Reposition();
            _m_scrollView.ResetPosition();

            m_albumItems.Add(t);
        }
    }

    public void AlbumRefresh()
    {
        // The reload itself runs later in DBMgr.Update, not before the entries below are built in
        // this call.
        DBMgr.loadData = true;

        if(GM.menuChk == GM.MenuChk.None)
        {
            GM.menuChk = GM.MenuChk.Album;

            for (int i = m_albumItems.Count - 1; i > -1; i--)
            {

                if (m_albumItems[i] != null && m_albumItems[i].gameObject != null)
                {

                    // DestroyImmediate removes the child at once, so the Reposition below lays out
                    // an empty grid instead of still counting entries that Destroy would only
                    // remove at frame end.
                    DestroyImmediate(m_albumItems[i].gameObject);

                }

            }

            m_albumItems.Clear();
            _m_Grid.Reposition();
            _m_scrollView.ResetPosition();

            AlbumOpen();
        }
    }

    public void PopClose()
    {
        GM.menuChk = GM.MenuChk.None;
        _albumPopObj.SetActive(false);
        _endingDetailPop.SetActive(false);
    }
}
