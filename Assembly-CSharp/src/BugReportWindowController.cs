/*
 * Collects a bug report: the player picks one type cell and writes a description, then submits it
 * to the server as a mail request. Start saves the description label's first text and wires each
 * cell's click to OnTypeCellClick, which highlights one cell and remembers its index.
 * OnReportClick checks the type, the description and the index before sending, and the success
 * handler closes the window.
 */
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.broadcast;
public class BugReportWindowController : MonoBehaviour {
    public UILabel desLabel;
    public List<BugTypeCell> cellList;

    public UILabel contactLabel;
    

    bool m_ifTypeSelected;
    bool m_ifDesInputed;
    int m_selectedIndex;
    /// <summary>
    /// The description label's first text; if the label still shows it, no description counts as
    /// entered.
    /// </summary>
    string m_defaultLabel;

    void Start () {
        m_selectedIndex = -1;
        m_ifTypeSelected = false;
        m_ifDesInputed = false;
        m_defaultLabel = desLabel.text;
        InitTypeCells();
    }
    void InitTypeCells()
    {
        for (int i = 0; i < cellList.Count;i++ )
        {
            cellList[i].SetSelect(false);
            cellList[i].OnCellClick = OnTypeCellClick;
            // Each cell sends this index back when clicked, so it must match the cell's position
            // in cellList.
            cellList[i].Index = i;
        }
    }
    void OnTypeCellClick(int index)
    {
        m_ifTypeSelected = true;
        m_selectedIndex = index;
        for (int i = 0; i < cellList.Count; i++)
        {
            if (i == m_selectedIndex)
            {
                cellList[i].SetSelect(true);
            }
            else
            {
                cellList[i].SetSelect(false);
            }
        }
    }
    void OnReportClick()
    {
        if (!m_ifTypeSelected)
        {
            TipManager.AddRedTip("请选择一个问题类型");
            return;
        }
        if (m_defaultLabel == desLabel.text)
        {
            TipManager.AddRedTip("请描述您的问题");
            return;
        }
        string content = desLabel.text;
        // Length must be 10 to 100 characters inclusive; a 9-character text is rejected.
        if (content.Length < 10 || content.Length > 100)
        {
            TipManager.AddRedTip("问题描述字数限制在10~100");
            return;
        }
        // Guards the cellList lookup below, even though a type has been flagged as selected.
        if (m_selectedIndex < 0 || m_selectedIndex >= cellList.Count)
        {
            TipManager.AddRedTip("请选择一个问题类型");
            return;
        }
        // The type that is sent is the chosen cell's label text, as read in the cell's Start.
        GeneralRequest req = com.obrevel.xy.services.MailService.sendMail(cellList[m_selectedIndex].Type, content, contactLabel.text);
        ServiceRequestAction.requestServer(req, "正在提交", OnReportSuccess, OnReportError);
    }
     
    void OnReportSuccess(GeneralResponse e)
    {
        TipManager.AddGreenTip("提交成功", -68);
        ProxyBugReportWindow.Close();
    }
    void OnReportError(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }
    void OnClose()
    {
        ProxyBugReportWindow.Close();
    }

}
