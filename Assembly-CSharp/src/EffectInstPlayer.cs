/*
 * Spawns a story visual effect either at a fixed world point or on a named bone of a story NPC,
 * then loads it asynchronously and hands the loaded effect to the story player.
 */
using UnityEngine;

public class EffectInstPlayer : BaseInstPlayer
{
	public EffectInstPlayer()
	{
	}
	
	public override void Play()
	{
 		if (_storyInst == null)
			return;
		
		EffectInst inst = _storyInst as EffectInst;

		// An empty effect name means the command plays nothing.
		if (inst.name != string.Empty)
		{
			EffectOption opt = new EffectOption();
			// effType 1, 2 and 3 select scene, battle and battle-dummy effects; any other value
			// leaves the option's default effect type.
			if(inst.effType == 1)
			{
				opt.effectType = EffectType.SCENE_EFFECT;
			} 
			else if(inst.effType== 2)
			{
				opt.effectType = EffectType.BATTLE_EFFECT;
			}
			else if(inst.effType== 3)
			{
				opt.effectType = EffectType.BATTLE_DUMMY_EFFECT;
			}
			
			// target 1 uses x, y, z as a world position; any other value uses them as an offset
			// from the NPC bone named by bindNpcBipName.
			if(inst.target == 1)
			{
				opt.effectTarget = EffectTarget.SPECIFIC_POSITION;
				opt.position = new Vector3(inst.x, inst.y, inst.z);
			}
			else
			{
				opt.effectTarget = EffectTarget.SKELETON;
				opt.offsetVec = new Vector3(inst.x, inst.y, inst.z);
				StoryNPCInstance npc = _storyPlayer.GetNpc(inst.bindNpcID, inst.bindNpcExtendID);
				// If the NPC or its bone cannot be found, an error is logged and no effect is
				// requested.
				if(npc == null)
				{
					Debug.LogError("Preview : Can not find npc that id is " + inst.bindNpcID);
					return;
				}
				opt.parentTransform = Utility.GetChildTransform(npc.npcObj.transform, inst.bindNpcBipName);
				if(opt.parentTransform == null)
				{
					Debug.LogError("Can not find npcid : " + inst.bindNpcID.ToString() 
									+ ", skeleton name :" + inst.bindNpcBipName);
					return;
				}
			}
			
			opt.rotationVec = new Vector3(inst.rotX, inst.rotY, inst.rotZ);
			opt.isLoop = inst.loop;
			opt.loopTime = inst.loopCount;
			opt.delayTime = inst.delayTime;
			opt.scale = inst.scale;
			// _storyPlayer.AddEffect receives the effect once it has loaded.
			EffectManager.Instance.AddEffectAsync(inst.name, opt, _storyPlayer.AddEffect, true);
	    }
	}
}
