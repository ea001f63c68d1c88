/*
 * Shows one helper message card built from a LittleHelper record. Init fills the title, tip and
 * content labels from the record's subject, tip and description, tints the title by record type
 * and hides the frame. LateUpdate then reveals the frame once, on the first frame in which the
 * main UI object is active. Closing reports the message with false and closes the module; clicking
 * the text reports it with true and destroys the card, except for type 4.
 */
using UnityEngine;

public class BaseGuideAssistant : MonoBehaviour
{
    private UILabel _title;
    private UILabel _tips;
    private UILabel _content;
    private Transform _UIFrame;
    public com.obrevel.xy.modules.player.data.LittleHelper _info;
    /// <summary>
    /// isPlaying latches true once the main UI has been seen; isFinish makes the reveal run only
    /// once, so a later hide of the frame is not undone by LateUpdate.
    /// </summary>
    private bool isPlaying;
	private bool isFinish;
    public void Init(com.obrevel.xy.modules.player.data.LittleHelper info)
    {
        _info = info;
        _UIFrame = transform.Find("UIFrame");

        _title = transform.Find("UIFrame/Text/Title").GetComponent<UILabel>();
        _tips = transform.Find("UIFrame/Text/Tips").GetComponent<UILabel>();
        _content = transform.Find("UIFrame/Text/Content").GetComponent<UILabel>();

        _title.text = info.subject;
        _tips.text = info.tip;
        _content.text = info.description;
        // Types other than 1 to 4 leave the title label's existing color unchanged.
        switch(info.type)
        {
            case 1:
                _title.color = NGUIMath.HexToColor(0x8DC396FF);
                break;
            case 2:
                _title.color = NGUIMath.HexToColor(0xF0CD44FF);
                break;
            case 3:
                _title.color = NGUIMath.HexToColor(0xFF4B4BFF);
                break;
            case 4:
                _title.color = NGUIMath.HexToColor(0x4CADFFFF);
                break;
        }
        // The frame starts hidden even though the labels are filled; LateUpdate decides when it
        // appears.
        _UIFrame.gameObject.SetActive(false);
    }

    void LateUpdate()
    {
        // This is checked every frame, but nothing here resets isPlaying, so hiding the main UI
        // later does not re-hide the card.
        if (NGUITools.GetActive(UIManager.Instance.GetMainUIObj()))
        {
            isPlaying = true;
        }

        if (isPlaying && !isFinish)
        {
            _UIFrame.gameObject.SetActive(true);
			isFinish = true;
        }
    }

    void OnClose()
	{
		GuideAssistantManager.Instance.ProcessAssistantMessage(_info, false);
        ProxyGuideAssistantModule.Close();
    }

	void OnClickText()
    {
		// Type 4 messages ignore text clicks and stay on screen until OnClose.
		if(_info.type != 4)
		{
			GuideAssistantManager.Instance.ProcessAssistantMessage(_info, true);
        	Destroy(this.gameObject);
		}
    } 
}
