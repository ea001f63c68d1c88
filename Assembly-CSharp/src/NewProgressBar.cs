/*
 * InitSlider arms the bar and Update advances it each frame. When the wait is done, the bar is
 * closed and the callback runs once. Calling InitSlider again restarts from zero and replaces the
 * callback.
 */
using UnityEngine;

/// <summary>
/// 读条（如采集）：waitTime 秒内进度从 0 到满，读完关闭读条并回调
/// </summary>
public class NewProgressBar : MonoBehaviour
{
    public delegate void DoAfterReadBar();

    public UISlider slider;
    public UILabel contentLabel;

    private float _waitTime;
    private float _passTime;
    private bool _reading = false;
    private DoAfterReadBar _doAfterReadBar;

    public void InitSlider(float waitTime, string collectionContent, DoAfterReadBar doAfterReadBar)
    {
        _waitTime = waitTime;
        _passTime = 0f;
        _doAfterReadBar = doAfterReadBar;
        contentLabel.text = collectionContent;
        slider.sliderValue = 0f;
        _reading = true;
    }

    void Update()
    {
        if (!_reading)
        {
            return;
        }
        // This uses scaled time, so the Time.timeScale setting speeds the bar up or slows it down.
        _passTime += Time.deltaTime;
        // For example, with waitTime 2, the value is 0.25 after 0.5 s. A waitTime of 0 or less
        // shows full and finishes on the first frame.
        slider.sliderValue = _waitTime > 0f ? _passTime / _waitTime : 1f;
        if (_passTime >= _waitTime)
        {
            _reading = false;
            // The callback is taken and cleared first, so it runs only once, after the bar has
            // been closed.
            DoAfterReadBar doAfterReadBar = _doAfterReadBar;
            _doAfterReadBar = null;
            ProxyInitProgressBar.Close();
            if (doAfterReadBar != null)
            {
                doAfterReadBar();
            }
        }
    }
}
