/*
 * Other scripts raise one of the three static flags, and the next Update clears it and calls
 * FadeStart, which sets the shade and the starting and target alpha and resets fadeTime to 0. Each
 * later Update adds the frame time to fadeTime, up to 1, sets the alpha by straight interpolation,
 * and hides the sprite while the alpha is 0. OnLevelWasLoaded stops a running fade by setting
 * fadeTime back to 1.
 */
using UnityEngine;

/// <summary>
/// Full-screen fade kept across scene loads: fadeOut_white and fadeOut_black cover the screen in
/// about a second, fadeIn_black uncovers it from black. A newly loaded scene starts uncovered.
/// </summary>
public class FadeEffect : MonoBehaviour
{
    public UISprite _fadeSpr;
    public static bool fadeOut_white;
    public static bool fadeOut_black;
    public static bool fadeIn_black;

    float fadeFrom;
    float fadeTo;
    /// <summary>
    /// A fadeTime of 1 means no fade is running, and Update interpolates only while it is below 1.
    /// </summary>
    float fadeTime = 1f;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    void Update()
    {
        if (fadeOut_white)
        {
            fadeOut_white = false;
            FadeStart(1f, 0f, 1f);
        }
        if (fadeOut_black)
        {
            fadeOut_black = false;
            FadeStart(0f, 0f, 1f);
        }
        if (fadeIn_black)
        {
            fadeIn_black = false;
            // If several flags are raised in the same frame, each FadeStart overwrites the one
            // before, so fadeIn_black wins.
            FadeStart(0f, 1f, 0f);
        }

        if (fadeTime < 1f)
        {
            fadeTime += Time.deltaTime;
            if (fadeTime > 1f)
            {
                fadeTime = 1f;
            }
            Color c = _fadeSpr.color;
            // With 0.05 s frames a fade lasts about 20 frames. For example, after 5 frames of
            // fadeOut_black the alpha is 0 + (1 - 0) * 0.25 = 0.25.
            c.a = fadeFrom + (fadeTo - fadeFrom) * fadeTime;
            _fadeSpr.color = c;
            _fadeSpr.gameObject.SetActive(c.a > 0f);
        }
    }

    void FadeStart(float shade, float from, float to)
    {
        _fadeSpr.color = new Color(shade, shade, shade, from);
        _fadeSpr.gameObject.SetActive(true);
        fadeFrom = from;
        fadeTo = to;
        fadeTime = 0f;
    }

    void OnLevelWasLoaded(int level)
    {
        fadeTime = 1f;
        _fadeSpr.gameObject.SetActive(false);
    }
}
