/*
 * Drives one NPC's scripted move or turn with iTween tweens. NpcMoveTo picks an animation, then
 * either rotates in place or moves linearly to the target. When the tween completes, its message
 * reaches NpcMoveFinish, which switches to idle, turns to the final heading and snaps the height
 * for terrain-hugging moves. The move instruction is kept in a field so the completion handler can
 * still read its heading.
 */
using UnityEngine;

public class NpcInstPlayer : MonoBehaviour {

	private NpcMoveInst _moveInst;
	public void NpcMoveTo(NpcMoveInst inst) {
		_moveInst = inst;
		Vector3 desV3 = new Vector3 (_moveInst.x, _moveInst.y, _moveInst.z);
		float distance = Vector3.Distance (gameObject.transform.position, desV3);
		GameDebuger.Log("distance:"+distance,true);
		AnimationManager am = gameObject.GetComponent<AnimationManager>();
		// Action type 2 only turns in place. Type 0 runs to the target, and any other value walks.
		if(_moveInst.moveActionType == 2)
		{
		  am.PlayActoin(AnimationType.ANIM_IDLE, 1);
		  iTween.RotateTo(gameObject, iTween.Hash("rotation", new Vector3(0, _moveInst.rotateY, 0), "time", 0.5, "oncomplete", "NpcRotationFinsh"));  
		}
		else
		{
			if(_moveInst.moveActionType == 0)
			{
				am.PlayActoin(AnimationType.ANIM_RUN, 1);
			}
			else
			{
				am.PlayActoin(AnimationType.ANIM_WALK, 1);
			}
			// Duration is distance over speed, so 10 units at speed 4 takes 2.5 seconds of linear
			// movement.
			float timeSpan = distance / _moveInst.moveSpeed;
			// Terrain-hugging moves rerun the ground raycast on every tween step through
			// OnPlayerUpdata.
			if(inst.isCloseToTerrain)
			{
				iTween.MoveTo (gameObject, 
		            iTween.Hash ("x", desV3.x, "y", desV3.y, "z", desV3.z, "time", timeSpan, "looktarget", desV3, "looktime", 0.5, "onupdatetarget", gameObject,"onupdate","OnPlayerUpdata", "oncomplete", "NpcMoveFinish", "looptype", "none", "easetype", "linear", "axis", "y"));
			}
			else
			{
				iTween.MoveTo (gameObject, 
	            iTween.Hash ("x", desV3.x, "y", desV3.y, "z", desV3.z, "time", timeSpan, "looktarget", desV3, "looktime", 0.5, "oncomplete", "NpcMoveFinish", "looptype", "none", "easetype", "linear", "axis", "y"));
			}
			
		}

	}
	
	private void OnPlayerUpdata()
	{
		UpdateHeigh();	
	}
	
	public void UpdateHeigh()
	{
		Transform traObj = gameObject.transform;
		// Casts straight down from height 50 for 100 units, against the Terrain layer only, so
		// ground between y 50 and y -50 is found. On a miss the position is left unchanged.
		Ray ray = new Ray(new Vector3(traObj.position.x,50,traObj.position.z), new Vector3(0,-1,0));
		RaycastHit hitInfo;
		if (Physics.Raycast(ray, out hitInfo, 100, 1 << LayerMask.NameToLayer("Terrain")))
		{
			traObj.position = hitInfo.point;
		}
	}

	private void NpcMoveFinish() {
		if(_moveInst != null) {
			gameObject.GetComponent<AnimationManager>().PlayActoin(AnimationType.ANIM_IDLE, 1);
			iTween.RotateTo (gameObject, iTween.Hash ("rotation", new Vector3 (0, _moveInst.rotateY, 0), "time", 0.5, "oncomplete", "NpcRotationFinsh"));
			if(_moveInst.isCloseToTerrain)
			{
				UpdateHeigh();
			}
		}
	}
	
	private void NpcRotationFinsh() {
	}
}
