/*
 * Selectable report-type entry: its label text becomes its Type, and a click reports its Index to
 * the owner's callback.
 */
using UnityEngine;

public class BugTypeCell : MonoBehaviour {
    public UISprite bgSprie;
    public UILabel typeLabel;
    string type;
    public string Type { get { return type; } }
    int index;
    public int Index { get { return index; } set { index = value; } }
    public System.Action<int> OnCellClick;
    void Start () {
        // Type stays null until this runs.
        type = typeLabel.text;
    }
	
	public void SetSelect(bool selected)
    {
        // A selected cell gets a red background and an unselected one gets green.
        if (selected)
        {
            bgSprie.color = new Color(206.0f / 255.0f, 55.0f / 255.0f, 55.0f / 255.0f);
        }
        else
        {
            bgSprie.color = new Color(144.0f / 255.0f, 210.0f / 255.0f, 124.0f / 255.0f);
        }
    }

    void OnClick()
    {
        if (OnCellClick != null)
        {
            OnCellClick.Invoke(index);
        }
    }
}
