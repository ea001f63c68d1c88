using UnityEngine;

/// <summary>
/// A clickable text link; comeFrom tags the view that made it.
/// </summary>
public class ChatLinkData : ChatData
{
    public string content;
    public Color color;
    public bool showLink;
    public int comeFrom;

    public override int ChatType { get { return LINK; } }
}
