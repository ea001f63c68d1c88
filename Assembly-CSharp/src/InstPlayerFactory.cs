/*
 * Maps each story command's type string to the player class that runs it, and builds a new player
 * for each command by reflection.
 */
using System.Collections.Generic;
using UnityEngine; 

public class InstPlayerFactory
{
	/// <summary>
	/// Filled once by the static constructor. The keys are each command class's TYPE constant, so
	/// if two commands shared a TYPE, only the later registration would remain.
	/// </summary>
	private static readonly Dictionary<string, System.Type> _instPlayerList;

	static InstPlayerFactory()
	{
		_instPlayerList = new Dictionary<string, System.Type>();
		
		//Register all inst player
		_instPlayerList[BlackScreenInst.TYPE] = typeof(BlackScreenInstPlayer);
		_instPlayerList[CameraInst.TYPE] = typeof(CameraInstPlayer);
		_instPlayerList[EffectInst.TYPE] = typeof(EffectInstPlayer);
		_instPlayerList[NpcActionInst.TYPE] = typeof(NpcActionInstPlayer);
		_instPlayerList[NpcAppearInst.TYPE] = typeof(NpcAppearInstPlayer);
		_instPlayerList[NpcDialogueInst.TYPE] = typeof(NpcDialogueInstPlayer);
		_instPlayerList[NpcDisappearInst.TYPE] = typeof(NpcDisappearInstPlayer);
		_instPlayerList[NpcMoveInst.TYPE] = typeof(NpcMoveInstPlayer);
		_instPlayerList[NpcTalkInst.TYPE] = typeof(NpcTalkInstPlayer);
		_instPlayerList[ScreenShakeInst.TYPE] = typeof(ScreenShakeInstPlayer);
		_instPlayerList[SoundInst.TYPE] = typeof(SoundInstPlayer);
		_instPlayerList[TipsInst.TYPE] = typeof(TipsInstPlayer);
		_instPlayerList[ScrollingPictureInst.TYPE] = typeof(ScrollingPicturePlayer);
	}
	
	/// <summary>
	/// Returns null when the command's type has no registered player. The new player has no command
	/// or story player until SetStoryPlayer is called on it.
	/// </summary>
	public static BaseInstPlayer CreateInstPlayer(BaseStoryInst inst)
	{
		BaseInstPlayer player = null;
		
		if (_instPlayerList != null && 
			_instPlayerList.ContainsKey(inst.type))
		{
			// Activator uses the public parameterless constructor that each registered player
			// declares.
			player = (BaseInstPlayer)System.Activator.CreateInstance(_instPlayerList[inst.type]);
			if(player == null)
				Debug.LogError("Can not get the player what the type is  " + inst.type);
		}	
		
		return player;
	}
}
