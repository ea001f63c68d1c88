// Stands in for the floating HUD text bundled with the game (HUDRoot, HUDText). Each added entry is
// shown as a UILabel child of the HUDText object for its stay time and the 3 seconds after it in which
// the library's default curves move it up and fade it out (nothing moves here), then removed.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Marks the object under which HUD widgets are added; go is that object once it has woken.
/// </summary>
public class HUDRoot : MonoBehaviour
{
    public static GameObject go;

    void Awake()
    {
        go = gameObject;
    }
}

public class HUDText : MonoBehaviour
{
    private readonly List<UILabel> mLabels = new List<UILabel>();
    private readonly List<float> mExpireTimes = new List<float>();

    /// <summary>
    /// Shows text in colour c for stayDuration seconds and the 3 seconds of rising and fading after.
    /// </summary>
    public void Add(object text, Color c, float stayDuration)
    {
        GameObject child = new GameObject("HUDText " + mLabels.Count);
        child.transform.parent = transform;
        child.layer = gameObject.layer;
        UILabel label = child.AddComponent<UILabel>();
        label.text = text.ToString();
        label.color = c;
        mLabels.Add(label);
        mExpireTimes.Add(Time.time + stayDuration + 3f);
    }

    void Update()
    {
        for (int i = mLabels.Count - 1; i >= 0; i--)
        {
            if (Time.time >= mExpireTimes[i])
            {
                Destroy(mLabels[i].gameObject);
                mLabels.RemoveAt(i);
                mExpireTimes.RemoveAt(i);
            }
        }
    }
}
