/*
 * Plays queued texts one at a time across a single label. AddText enqueues a text and starts
 * playback only when idle. ShowNext takes the next text, colours the label and places it at x =
 * width. Update then slides the label left each frame until its right edge passes x = 0, and calls
 * ShowNext again. _showing gates Update and is cleared only when the queue runs dry, which also
 * hides the label.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 跑马灯：加入的文字排队，每条从右边（width）向左以 speed 移动，完全移出左边后显示下一条；没有文字时隐藏标签
/// </summary>
public class UIMarqueeTextList : MonoBehaviour
{
    public UILabel label;
    //显示区域宽度
    public float width = 400f;
    //每秒移动的距离
    public float speed = 100f;

    private Queue<KeyValuePair<string, Color>> _texts = new Queue<KeyValuePair<string, Color>>();
    private bool _showing = false;

    public void AddText(string text, Color color)
    {
        _texts.Enqueue(new KeyValuePair<string, Color>(text, color));
        if (!_showing)
        {
            ShowNext();
        }
    }

    private void ShowNext()
    {
        if (_texts.Count == 0)
        {
            _showing = false;
            label.gameObject.SetActive(false);
            return;
        }
        KeyValuePair<string, Color> text = _texts.Dequeue();
        _showing = true;
        label.gameObject.SetActive(true);
        label.text = text.Key;
        label.color = text.Value;
        Vector3 position = label.transform.localPosition;
        position.x = width;
        label.transform.localPosition = position;
    }

    void Update()
    {
        if (!_showing)
        {
            return;
        }
        Vector3 position = label.transform.localPosition;
        position.x -= speed * Time.deltaTime;
        label.transform.localPosition = position;
        // This is the scaled text width. For example, relative width 2 at scale 100 gives 200, so
        // with width 400 and speed 100 the text moves from 400 to -200 and runs for about 6
        // seconds.
        float textWidth = label.relativeSize.x * label.transform.localScale.x;
        if (position.x < -textWidth)
        {
            ShowNext();
        }
    }
}
