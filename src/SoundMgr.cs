using UnityEngine;

/// <summary>
/// Plays background music requested through static flags, kept across scene loads like
/// EftSoundMgr. Requests wait while sound is off.
/// </summary>
public class SoundMgr : MonoBehaviour
{
    public AudioClip _eventBgm;
    public AudioClip _endingBgm;
    public AudioClip _badEndingBgm;
    public static bool eventBgmOn;
    public static bool endingBgmOn;
    public static bool badEndingBgmOn;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    void Update()
    {
        if (GM.soundOnChk == 0)
        {
            if (eventBgmOn)
            {
                eventBgmOn = false;
                BgmPlay(_eventBgm);
            }

            if (endingBgmOn)
            {
                endingBgmOn = false;
                BgmPlay(_endingBgm);
            }

            if (badEndingBgmOn)
            {
                badEndingBgmOn = false;
                BgmPlay(_badEndingBgm);
            }
        }
    }

    void BgmPlay(AudioClip clip)
    {
        AudioSource source = GetComponent<AudioSource>();
        source.clip = clip;
        source.Play();
    }
}
