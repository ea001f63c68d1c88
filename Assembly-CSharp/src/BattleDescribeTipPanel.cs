/*
 * Shows battle description texts one at a time, splitting any text longer than _strLength (30)
 * characters into rows that are shown one after another. SetText queues texts in
 * _allDescribeInCurBattle and starts the display only for the first one. Each row or text goes
 * through SetLbl, which makes the panel opaque and starts or resets the cooldown named by
 * _timeStr. That cooldown's finish callback, WhenFinish, moves to the next row or text after a 0.2
 * second Invoke. When the queue runs out, ClearAllDescribeStr resets all state and Update fades
 * the panel out.
 */
using UnityEngine;

using System.Collections.Generic;

public class BattleDescribeTipPanel : MonoBehaviour
{
    public UIPanel _uiPanel;
    public UILabel _describeLbl;
    private const string _timeStr = "BattleDescribeTime";
    /// <summary>
    /// Set to true only by ClearAllDescribeStr and back to false by SetText; while it is true,
    /// Update fades the panel.
    /// </summary>
    private bool alphaBool = false;
    private int _strLength = 30;
    private long _timeCount = 5000L;

    private List<string> _allDescribeInCurBattle = new List<string>();
    /// <summary>
    /// 1-based position in _allDescribeInCurBattle of the text being shown, so
    /// InvokeJudgeStringLength reads index _curDescribeIndex - 1.
    /// </summary>
    private int _curDescribeIndex = 1;

    private List<string> _curDescribeList = new List<string>(); 
    /// <summary>
    /// _curRowCount is the 1-based row on screen and _rowCount the row count of the current text;
    /// both stay 1 for a text of at most _strLength characters.
    /// </summary>
    private int _curRowCount = 1;
    private int _rowCount = 1;

    void Awake() {
        _curDescribeList.Clear();
        _allDescribeInCurBattle.Clear();
        if (_uiPanel == null) {
            return;
        }
        _uiPanel.alpha = 0;
    }

    void Start() {
    }

    /// <summary>
    /// 插入描述文本
    /// </summary>
    /// <param name="text"></param>
    /// <param name="isAIManagement"></param>
    public void SetText(string text, bool isAIManagement = false) {
        if (text == null) {
            return;
        }
        // SetLbl reads this single field when it runs, so a text waiting in the queue is shown for
        // whatever duration the most recent SetText chose.
        if (isAIManagement) {
            _timeCount = 2000L;
        }
        else {
            _timeCount = 5000L;
        }
        alphaBool = false;

        // 如果大于指定的string数就把它切一下
        _allDescribeInCurBattle.Add(text);
        // Only the first queued text starts the display here; later texts wait until WhenFinish
        // reaches them.
        if (_allDescribeInCurBattle.Count == 1) {
            JudgeStringLength(text);
        }
    }

    /// <summary>
    /// 判断这个字符串长度以及其行数
    /// </summary>
    /// <param name="text"></param>
    private void JudgeStringLength(string text) {
        if (text.Length > _strLength) {
            // Every row takes the same number of characters. For example, a 65 character
            // text gives 3 rows: 0 to 29, 30 to 59 and 60 to 64.
            _rowCount = Mathf.CeilToInt(text.Length/(float)_strLength);
            for (int i = 0; i < _rowCount ; i++) {
                int index = i*_strLength + _strLength - 1;
                if (index >= text.Length) {
                    string s = text.Substring(i*_strLength,text.Length - i*_strLength);
                    _curDescribeList.Add(s);
                }
                else if (i == 0){
                    _curDescribeList.Add(text.Substring(i*_strLength,_strLength)); 
                }
                else {
                    _curDescribeList.Add(text.Substring(i*_strLength,_strLength));
                }
            }

            // Only the first row is shown now; WhenFinish shows the remaining rows from
            // _curDescribeList.
            SetLbl(_curDescribeList[0]);
        }
        else {
            SetLbl(text);
        }
    }

    /// <summary>
    /// 设置lbl的text信息
    /// </summary>
    /// <param name="text"></param>
    private void SetLbl(string text) {
        _describeLbl.text = text;
        _uiPanel.alpha = 1;
        // Reuses the cooldown named _timeStr if it is still registered; otherwise it registers one
        // with WhenFinish as the finish callback.
        if (CoolDownManager.Instance.IsCoolDownExist(_timeStr)) {
            CoolDownManager.Instance.ResetCoolDownTime(_timeStr, _timeCount);
        }
        else {
            CoolDownManager.Instance.SetupCoolDown(_timeStr,_timeCount,UpdateTime,WhenFinish);
        }
    }


    private void UpdateTime(long time) {
    }

    /// <summary>
    /// 刷新text的条件
    /// </summary>
    private void WhenFinish() {
        // Reached when the cooldown finishes or the panel is clicked after ClearAllDescribeStr has
        // emptied the queue.
        if (_allDescribeInCurBattle.Count == 0) {
            return;
        }
        // 当前项已经输出完了
        if (_rowCount >1) {
         // 如果行数还没输入完
            if (_rowCount > _curRowCount) {
                // For a 3-row text, the first two finishes raise _curRowCount to 2 and then 3,
                // showing list rows 1 and 2; the third finish moves on to the next text.
                _curRowCount++;
                Invoke("InvokeSetLbl", 0.2f);
                return;
            }
            // 输入完当前行的话，更换为_curDescribeIndex
            _curDescribeIndex++;
        }
        else {
            _curDescribeIndex++;
        }
        // 判断_curDescribeIndex是否为最后一个，如果不是，就继续，反之，就作为本次战斗的记录
        if (_allDescribeInCurBattle.Count >= _curDescribeIndex) {
            // Emptied first because JudgeStringLength appends the new rows to this list.
            _curDescribeList.Clear();
            _curRowCount = 1;
            _rowCount = 1;
            Invoke("InvokeJudgeStringLength", 0.2f);
        }
        else {
            ClearAllDescribeStr();
        }
    }

    private void InvokeSetLbl() {
        SetLbl(GetCurDescribeByIndex(_curRowCount - 1));
    }

    private void InvokeJudgeStringLength() {
        JudgeStringLength(_allDescribeInCurBattle[_curDescribeIndex - 1]);
    }

    /// <summary>
    /// 通过下标返回当前段的字符串
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    string GetCurDescribeByIndex(int index) {
        return _curDescribeList[index];
    }

    void Update() {
        if (!alphaBool) {
            return;
        }
        if (_uiPanel.alpha == 0) {
            return;
        }

        // Alpha drops by a quarter per second, so a fully opaque panel fades out in four seconds.
        _uiPanel.alpha -= Time.deltaTime / 4;
        if (_uiPanel.alpha < 0) {
            _uiPanel.alpha = 0;
        }
    }

    void OnDestroy() {
        // Removes the cooldown and any pending Invoke, so none of these callbacks runs for the
        // destroyed panel.
        CoolDownManager.Instance.CancelCoolDown(_timeStr);
        CancelInvoke("InvokeJudgeStringLength");
        CancelInvoke("InvokeSetLbl");
    }

    void OnClick() {
        // A click skips the remaining wait and advances at once, as a finished cooldown would.
        WhenFinish();
    }

    public void ClearAllDescribeStr() {
        // Pending Invokes are cancelled here because they would index into the lists that are
        // cleared below.
        CancelInvoke("InvokeJudgeStringLength");
        CancelInvoke("InvokeSetLbl");
        alphaBool = true;
        _curDescribeIndex = 1;
        _rowCount = 1;
        _curRowCount = 1;
        _allDescribeInCurBattle.Clear();
        _curDescribeList.Clear();
    }
}
