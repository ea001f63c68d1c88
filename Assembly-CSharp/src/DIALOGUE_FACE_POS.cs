/// <summary>
/// Where the dialogue box shows the speaker's portrait (NpcDialogueInst.avatarPos).
/// </summary>
public enum DIALOGUE_FACE_POS
{
	NONE = 0,
	LEFT = 1,
	RIGHT = 2,
}
