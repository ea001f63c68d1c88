/// <summary>
/// Removes the story NPC matching the command's npcId and npcExtendID from the story player, when
/// both the command and the player are set.
/// </summary>
public class NpcDisappearInstPlayer : BaseInstPlayer
{
	public NpcDisappearInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst != null && _storyPlayer != null)
		{
			NpcDisappearInst inst = _storyInst as NpcDisappearInst;
			
			_storyPlayer.RemoveNpc(inst.npcId, inst.npcExtendID);
		}
	}
}
