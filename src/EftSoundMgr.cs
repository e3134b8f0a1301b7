/*
 * Plays one-shot sound effects on request from other code. A caller sets one of the static flags,
 * and on the next frame Update clears it and plays the matching clip through this object's
 * AudioSource. This only happens while GM.soundOnChk is 0. The object is kept across scene loads,
 * so a flag set from any scene is still handled.
 */
using UnityEngine;

public class EftSoundMgr : MonoBehaviour {
    public AudioClip _menuEft;
    public AudioClip _resultEft;
    public AudioClip _cameraEft;
    public AudioClip _catSound;
    public AudioClip _buyEft;
    public static bool menuSound;
    public static bool resultSound;
    public static bool cameraSound;
    public static bool buySound;
    public static bool catSound;

    void Awake(){
        DontDestroyOnLoad(gameObject);
    }

    void Start () {
	}

    void Update() {
        // While sound is off, set flags are not cleared here, so their clips play as soon as
        // GM.soundOnChk returns to 0.
        if (GM.soundOnChk == 0)
        {
            if (menuSound)
            {
                Menu();
                menuSound = false;
            }

            if (resultSound)
            {
                resultSound = false;
                Result();
            }

            if (cameraSound)
            {
                cameraSound = false;
                Camera();
            }
            
            if (catSound)
            {
                catSound = false;
                Cat();
            }

            if (buySound)
            {
                buySound = false;
                Buy();               
            }
        }
    }

    void Menu()
    {
        GetComponent<AudioSource>().PlayOneShot(_menuEft);
    }

    void Result()
    {
        GetComponent<AudioSource>().PlayOneShot(_resultEft);
    }

    void Camera()
    {
        GetComponent<AudioSource>().PlayOneShot(_cameraEft);
    }

    void Cat()
    {
        GetComponent<AudioSource>().PlayOneShot(_catSound);
    }

    void Buy()
    {
        GetComponent<AudioSource>().PlayOneShot(_buyEft);
    }
}
