/*
 * Each of the four buttons stores a choice in GM.evtSetNum (1 to 4), starts the black fade-out and
 * loads build scene 3 one second later through Invoke, so the fade plays before the scene changes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ContestEvtPopMgr : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void PowerBtn()
    {
        GM.evtSetNum = 1;
        FadeEffect.fadeOut_black = true;
        Invoke("SceneTrance", 1f);
    }
    public void DuckBtn()
    {
        GM.evtSetNum = 2;
        FadeEffect.fadeOut_black = true;
        Invoke("SceneTrance", 1f);
    }
    public void IntBtn()
    {
        GM.evtSetNum = 3;
        FadeEffect.fadeOut_black = true;
        Invoke("SceneTrance", 1f);
    }
    public void GharmBtn()
    {
        GM.evtSetNum = 4;
        FadeEffect.fadeOut_black = true;
        Invoke("SceneTrance", 1f);
    }

    /// <summary>
    /// Reached only through Invoke by name, so it must keep this exact name.
    /// </summary>
    void SceneTrance()
    {
        SceneManager.LoadScene(3);
    }
}
