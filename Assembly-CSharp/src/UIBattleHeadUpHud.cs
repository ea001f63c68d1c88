/*
 * Keeps a head-up marker over a world-space target. Each LateUpdate, it projects the target
 * through referenceCamera to screen space and back through the UI camera, changing only x and y so
 * the marker keeps its depth. The first child, if there is one, is the marker graphic:
 * SetLocalPosition places it and starts a one-second ping-pong bob of 10 units upward, and
 * SetTargetType picks the player or enemy sprite and renames its object.
 */
using UnityEngine;
using com.obrevel.xy.modules.buff.dto;

public class UIBattleHeadUpHud : MonoBehaviour{

	private GameObject childObject = null;

	private Transform myTransform;
	
	public Vector3 target;

	public Camera referenceCamera;

	public UISprite sprite; //类型是敌方还是己方的指示标

	void Awake()
	{
		// With no assigned camera the main camera is used; if there is no main camera either,
		// LateUpdate does nothing.
		if (!referenceCamera)
		{
			referenceCamera = Camera.main;
		}
		myTransform = transform;
		if (myTransform.childCount > 0)
		{
			childObject = myTransform.GetChild(0).gameObject;
		}
		if (childObject == null)
		{
			return;
		}
		childObject.transform.localScale = Vector3.one;
	}

	void LateUpdate ()
	{
		if (referenceCamera == null)
		{
			return;
		}
	
		Vector3 uiPosition = referenceCamera.WorldToScreenPoint(target);
		Vector3 newUIPosition = LayerManager.Instance.getUICamera().ScreenToWorldPoint(uiPosition);
		Vector3 position = myTransform.position;
		position.x = newUIPosition.x;
		position.y = newUIPosition.y;
		myTransform.position = position;
	}
	
	//设置显示类型（敌/己方）
	public void SetTargetType(MonsterController.MonsterSide side){
		if(side == MonsterController.MonsterSide.Player)
		{
			sprite.spriteName = "TargetHUD_Player";
			sprite.gameObject.name = "BattleTargetHUD_Player";
		}
		else
		{
			sprite.spriteName = "TargetHUD_Enemy";
			sprite.gameObject.name = "BattleTargetHUD_Enemy";
		}
	}
	
	public void SetLocalPosition(float x, float y, float z)
	{
		// This relies on the child found in Awake.
		childObject.transform.localPosition = new Vector3(x, y, z);
		TweenPosition twP = TweenPosition.Begin(childObject, 1f, new Vector3(x, y + 10, z));
		twP.method = UITweener.Method.EaseInOut;
		twP.style = UITweener.Style.PingPong;
	}

	public void HideMe (){
		gameObject.SetActive(false);
	}

	public void ShowMe (){
		gameObject.SetActive(true);
	}

	public void DestroyMe (){
		Destroy(gameObject);
	}
}
