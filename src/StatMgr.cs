/*
 * Update first counts down the marks already shown, hiding and forgetting each one whose time runs
 * out. It then reads every flag through MarkShow, which clears the flag, turns its mark on and
 * gives it one second. A flag raised again while its mark is up restarts that mark's second.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows a stat's up or down mark for about a second each time a script raises that stat's flag.
/// </summary>
public class StatMgr : MonoBehaviour
{
    public GameObject _hungryUp;
    public GameObject _hungryDown;
    public GameObject _tiredUp;
    public GameObject _tiredDown;
    public GameObject _cleanUp;
    public GameObject _cleanDown;
    public GameObject _powerUp;
    public GameObject _powerDown;
    public GameObject _duckUp;
    public GameObject _ajeUp;
    public GameObject _ajeDown;
    public GameObject _charmUp;
    public GameObject _charmDown;
    public GameObject _intUp;
    public GameObject _intDown;
    public GameObject _gamsuUp;
    public GameObject _gamsuDown;

    public static bool hungryUpChk;
    public static bool hungryDownChk;
    public static bool tiredUpChk;
    public static bool tiredDownChk;
    public static bool cleanUpChk;
    public static bool cleanDownChk;
    public static bool powerUpChk;
    public static bool powerDownChk;
    public static bool duckUpChk;
    public static bool ajeUpChk;
    public static bool ajeDownChk;
    public static bool charmUpChk;
    public static bool charmDownChk;
    public static bool intUpChk;
    public static bool intDownChk;
    public static bool gamsuUpChk;
    public static bool gamsuDownChk;

    /// <summary>Seconds each shown mark has left.</summary>
    Dictionary<GameObject, float> markTimers = new Dictionary<GameObject, float>();

    void Update()
    {
        // The keys are copied to a list so the loop can change and remove entries without touching
        // the collection it is enumerating.
        foreach (GameObject mark in new List<GameObject>(markTimers.Keys))
        {
            markTimers[mark] -= Time.deltaTime;
            // With 0.05 s frames, a mark set to 1 runs out after about 20 frames and is hidden in
            // that frame's Update.
            if (markTimers[mark] <= 0f)
            {
                markTimers.Remove(mark);
                mark.SetActive(false);
            }
        }

        // The countdown runs before the flags are read, so a mark raised this frame keeps its full
        // second until the next frame.
        MarkShow(ref hungryUpChk, _hungryUp);
        MarkShow(ref hungryDownChk, _hungryDown);
        MarkShow(ref tiredUpChk, _tiredUp);
        MarkShow(ref tiredDownChk, _tiredDown);
        MarkShow(ref cleanUpChk, _cleanUp);
        MarkShow(ref cleanDownChk, _cleanDown);
        MarkShow(ref powerUpChk, _powerUp);
        MarkShow(ref powerDownChk, _powerDown);
        MarkShow(ref duckUpChk, _duckUp);
        MarkShow(ref ajeUpChk, _ajeUp);
        MarkShow(ref ajeDownChk, _ajeDown);
        MarkShow(ref charmUpChk, _charmUp);
        MarkShow(ref charmDownChk, _charmDown);
        MarkShow(ref intUpChk, _intUp);
        MarkShow(ref intDownChk, _intDown);
        MarkShow(ref gamsuUpChk, _gamsuUp);
        MarkShow(ref gamsuDownChk, _gamsuDown);
    }

    void MarkShow(ref bool flag, GameObject mark)
    {
        if (flag)
        {
            flag = false;
            mark.SetActive(true);
            markTimers[mark] = 1f;
        }
    }
}
