/// <summary>
/// An emoji, shown by its sprite name.
/// </summary>
public class ChatEmojiData : ChatData
{
    public string SpriteName;

    public override int ChatType { get { return EMOJI; } }
}
