using UnityEngine;

public class TipPanelController : MonoBehaviour {
    public UILabel tipLabel;
    public UIDraggablePanel draggablePanel;
    private void OnEnable() {
        
    }
    private void OnDisable() {
        
    }
    public void ShowTip(cn.gecko.player.msg.PackItemDto packItemDto) {
        this.gameObject.SetActive(true);
        // Clears the scroll offset left by an earlier tip before new text is written.
        this.draggablePanel.ResetPosition();
        // ItemTipManager formats the item and writes the result into tipLabel.
        ItemTipManager.Instance.showItem(packItemDto,this.tipLabel);
    }
    /// <summary>
    /// Only deactivates the panel; the label keeps its old text until the next ShowTip.
    /// </summary>
    public void HideTip() {
        this.gameObject.SetActive(false);
    }
}
