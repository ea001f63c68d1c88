using UnityEngine;

/// <summary>
/// The waiting tip shown while a request or a connect is under way: a label on its own object,
/// kept across scenes. Stop hides it whoever showed it.
/// </summary>
public class RequestLoadingTip
{
    private static GameObject _tip;

    /// <summary>
    /// lockScreen and cancelable are taken as the callers give them; this tip neither blocks
    /// input nor offers a cancel.
    /// </summary>
    public static void Show(string message, bool lockScreen, bool cancelable)
    {
        if (_tip == null)
        {
            _tip = new GameObject("RequestLoadingTip");
            _tip.AddComponent<UILabel>();
            Object.DontDestroyOnLoad(_tip);
        }
        _tip.GetComponent<UILabel>().text = message;
        _tip.SetActive(true);
    }

    public static void Stop()
    {
        if (_tip != null)
        {
            _tip.SetActive(false);
        }
    }
}
