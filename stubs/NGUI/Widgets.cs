// A small replacement for the NGUI toolkit (not NGUI's code): only the widgets and members that
// the game's scripts call, in the global namespace as the scripts use them. There is no atlas and
// no renderer; the host prints what the widgets hold.
using System;
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public string spriteName;
    public Color color = new Color(1f, 1f, 1f, 1f);
    float fill = 1f;

    public float fillAmount
    {
        get { return fill; }
        set { fill = Math.Clamp(value, 0f, 1f); }
    }

    /// <summary>No atlas here, so the native size is scale 1.</summary>
    public void MakePixelPerfect()
    {
        transform.localScale = Vector3.one;
    }
}

public class UILabel : MonoBehaviour
{
    public string text = string.Empty;
}

public class UISlider : MonoBehaviour
{
    public float value;
}

/// <summary>Sets its object's label to the key's text when the object is enabled; a later change of key alone does not.</summary>
public class UILocalize : MonoBehaviour
{
    public string key;

    void OnEnable()
    {
        UILabel label = GetComponent<UILabel>();
        if (label != null && !string.IsNullOrEmpty(key))
        {
            label.text = Localization.Get(key);
        }
    }
}

/// <summary>Lays its active children out in rows of maxPerLine cells (one row when 0).</summary>
public class UIGrid : MonoBehaviour
{
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    public void Reposition()
    {
        int i = 0;
        for (int c = 0; c < transform.childCount; c++)
        {
            Transform child = transform.GetChild(c);
            if (child.gameObject.activeSelf)
            {
                int column = maxPerLine > 0 ? i % maxPerLine : i;
                int row = maxPerLine > 0 ? i / maxPerLine : 0;
                child.localPosition = new Vector3(column * cellWidth, -row * cellHeight, 0f);
                i++;
            }
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public void ResetPosition()
    {
        transform.localPosition = Vector3.zero;
    }
}

/// <summary>Moves localPosition from `from` to `to` over `duration` seconds once played.</summary>
public class TweenPosition : MonoBehaviour
{
    public Vector3 from;
    public Vector3 to;
    public float duration = 1f;
    float factor = 1f;
    bool playing;

    public void ResetToBeginning()
    {
        factor = 0f;
        transform.localPosition = from;
    }

    public void PlayForward()
    {
        playing = true;
    }

    void Update()
    {
        if (playing)
        {
            factor = Math.Min(1f, factor + Time.deltaTime / duration);
            transform.localPosition = Vector3.Lerp(from, to, factor);
            playing = factor < 1f;
        }
    }
}

public static class NGUITools
{
    /// <summary>A copy of prefab under parent, at the parent's origin and scale 1.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = UnityEngine.Object.Instantiate(prefab, parent.transform);
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        return go;
    }
}
