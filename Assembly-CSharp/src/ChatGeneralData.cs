using UnityEngine;

/// <summary>
/// Plain text; color is used only when useColor is set.
/// </summary>
public class ChatGeneralData : ChatData
{
    public string Content;
    public Color color;
    public bool useColor;

    public override int ChatType { get { return GENERAL; } }
}
