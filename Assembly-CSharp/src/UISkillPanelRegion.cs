using UnityEngine;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// Widget whose size comes from the inspector rather than from drawn content.
/// </summary>
public class UISkillPanelRegion : UIWidget
{
    public Vector2 RelativeSize;

    public override Vector2 relativeSize
    {
        get
        {
            return RelativeSize;
        }
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
