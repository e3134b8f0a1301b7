using UnityEngine;

public class CiSound : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Only sets EftSoundMgr's shared catSound flag. Nothing plays here.
    /// </summary>
    void CiSoundPlay()
    {
        EftSoundMgr.catSound = true;
    }
}
