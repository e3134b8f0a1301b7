/*
 * Shows the detail popup for one ending. The static endNum, nameText and amountText are set before
 * the popup opens, and every frame they are copied into the sprite and labels. Escape, or a timed
 * close after saving, hides the popup and sets GM.menuChk back to the album. SaveCatImage captures
 * the screen as a PNG at the end of the frame. It moves the file into a folder on external storage
 * and sends Android a media scan broadcast for it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndingDetail : MonoBehaviour {
    public UISprite _endImg;
    public UILabel _nameText;
    public UILabel _amountText;
    public GameObject _cameraBtn;
    public GameObject _backBtn;
    public GameObject _endDetailPop;

    public GameObject _nameTextObj_kr;
    public GameObject _nameTextObj_gl;

    public static int endNum;
    public static string nameText;
    public static string amountText;

    private byte[] catShot;
    private string myFilename;
    private string myDefaultLocation;
    private string myFolderLocation;
    private string myScreenshotLocation;

    void Start () {
    }

    void Update() {
        // The sprite name is the ending number as text, so endNum 3 selects sprite "3".
        // MakePixelPerfect resets the sprite to its native size, which is why the 2x scale is set
        // after it on every frame.
        _endImg.spriteName = endNum.ToString();
        _endImg.MakePixelPerfect();
        _endImg.transform.localScale = new Vector3(2f, 2f, 2f);

        // The Korean and English language sets use the kr label object, and any other language
        // uses the gl one. The unused object is deactivated, so only one name label shows.
        if (Localization.language == "Values_kr" || Localization.language == "Values_en")
        {
            _nameTextObj_kr.SetActive(true);
            _nameTextObj_gl.SetActive(false);
            _nameTextObj_kr.GetComponent<UILocalize>().key = nameText;
            _nameTextObj_kr.GetComponent<UILabel>().text = Localization.Get(nameText);
        }
        else
        {
            _nameTextObj_kr.SetActive(false);
            _nameTextObj_gl.SetActive(true);
            _nameTextObj_gl.GetComponent<UILocalize>().key = nameText;
            _nameTextObj_gl.GetComponent<UILabel>().text = Localization.Get(nameText);
        }
        _amountText.text = "엔딩 본 횟수: " + amountText;

        // Escape only closes the popup while it is the open menu; closing goes back to the album.
        if (Input.GetKeyDown(KeyCode.Escape) && GM.menuChk == GM.MenuChk.EndingDetailPop)
        {
            PopClose();
        }
    }

    public void PopClose()
    {
        _endDetailPop.SetActive(false);
        GM.menuChk = GM.MenuChk.Album;
    }

    public void SaveCatImage()
    {
        EftSoundMgr.cameraSound = true;

        StartCoroutine(screenshot());

        // The close is scheduled separately from the coroutine. The capture runs at the end of the
        // current frame, well before the 2 second close, so the popup is still on screen when the
        // screen is read.
        Invoke("PopClose", 2f);
    }

    IEnumerator screenshot()
    {
        // Waiting for the end of the frame lets ReadPixels read the fully rendered frame rather
        // than a partly drawn one.
        yield return new WaitForEndOfFrame();

        myFilename = "ending_" + endNum + ".png";
        myDefaultLocation = Application.persistentDataPath + "/" + myFilename;
        myFolderLocation = "/storage/emulated/0/DCIM/ThisCell/";
        myScreenshotLocation = myFolderLocation + myFilename;

        if (!System.IO.Directory.Exists(myFolderLocation))
        {
            System.IO.Directory.CreateDirectory(myFolderLocation);
        }

        int width = Screen.width;
        int height = Screen.height;
        // The texture covers the whole screen without mipmaps, and ReadPixels copies the screen
        // rectangle into it starting at the origin.
        Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        tex.Apply();

        catShot = tex.EncodeToPNG();
        Destroy(tex);

        // The file is written under persistentDataPath first and then moved. Any file with the
        // same name at the destination is deleted beforehand, because File.Move throws when the
        // target already exists.
        System.IO.File.WriteAllBytes(myDefaultLocation, catShot);
        if (System.IO.File.Exists(myScreenshotLocation))
        {
            System.IO.File.Delete(myScreenshotLocation);
        }
        System.IO.File.Move(myDefaultLocation, myScreenshotLocation);

        AndroidJavaClass classPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject objActivity = classPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaClass classUri = new AndroidJavaClass("android.net.Uri");
        AndroidJavaObject objIntent = new AndroidJavaObject("android.content.Intent", new object[2]
        {
                "android.intent.action.MEDIA_SCANNER_SCAN_FILE",
                classUri.CallStatic<AndroidJavaObject>("parse", "file://" + myScreenshotLocation)
        });
        objActivity.Call("sendBroadcast", objIntent);
    }
}
