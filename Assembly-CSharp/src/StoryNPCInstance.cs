/*
 * Wraps one story character's scene object. Loading picks a prefab from the character id and
 * spawns it through the resource pool. In the spawn callback, any previous object is replaced and
 * the new one is dressed or styled. Its animation and move components are cached, and the stored
 * locate instruction supplies position, heading, scale and default animation. A move requested
 * before the object exists is queued and replayed once loading finishes. Speech bubbles are
 * created on the first Talk, follow the character on screen and are sized around their text by
 * Layout, and Dispose removes the bubble and returns the object to the pool.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.scene.data;

public class StoryNPCInstance {
	
	private int _id; 
	
	private int _extendId; // dialoginst 的id
	
	private string _name; 
	
	private string _id_name; //id-name
	
	private GameObject _gameObj;

	private Transform gameObjTrans;
	
	private AnimationManager _animationManager;
	
	private NpcInstPlayer _npcInstPlayer;
	
	private NpcLocateInst _locateInst;

	private NpcMoveInst _firstInstNpcMove;
	
	private bool _isSetHUD;
	
	public string preloadAniamtion = string.Empty;
	
	private PopoStory popo;

	private GameObject child;
	public StoryNPCInstance(int id, int extendID, string name = "", GameObject go = null)
	{
		_id = id;
		_extendId = extendID;
		_name = name;
		_id_name = id + "-" + name;
		_gameObj = go;	
		if(_gameObj != null)
		{
			gameObjTrans = _gameObj.transform;
		}
	}
	
	public int id {
		get {
			return _id;	
		}
	}
	
	public int extendId {
		get {
			return _extendId;
		}
	}
	
	public string name {
		get { 
			return _name;	
		}
	}
	
	public string id_name {
		get {
			return _id_name;
		}
	}
	
	public GameObject npcObj {
		get {
			return _gameObj;
		}	
	}
	
	/// <summary>
	/// Loads the specified inst.
	/// </summary>
	/// <param name='inst'>
	/// Inst.
	/// </param>
	/// <param name='finishNpcLoadCallBack'>
	/// Finish npc load call back. NPC加载完成回调
	/// </param>
	public void Load(NpcLocateInst inst, Action finishNpcLoadCallBack)
	{
		_locateInst = inst;
		Load(inst.npcId, finishNpcLoadCallBack);
	}
	
	public void InitBaseProperty(NpcLocateInst inst)
	{
		_locateInst = inst;
		// Needs a loaded object; it is placed at the instruction's world position and yaw before
		// being parented under the story layer.
		gameObjTrans.position = new Vector3(inst.x, inst.y, inst.z);
		gameObjTrans.eulerAngles = new Vector3(0, inst.rotateY, 0);
		gameObjTrans.parent = LayerManager.Instance.getStoryLayer().transform;
		// Only appear instructions carry scale, the default animation and the terrain-snap flag.
		if( inst is NpcAppearInst ) {
			NpcAppearInst temp = inst as NpcAppearInst;
			DoAction(temp.defaultAnimatioin);
			gameObjTrans.localScale = new Vector3(temp.scale, temp.scale, temp.scale);
			if(temp.isCloseTerrain)
			{
				UpdateHeigh();
			}
		}
	}
	
	/// <summary>
	/// Load the specified id and npc load finish call back.
	/// </summary>
	/// <param name='id'>
	/// Identifier.
	/// </param>
	/// <param name='finishNpcLoadCallBack'>
	/// NPC load finish call back.
	/// </param>
	public void Load(int id, Action finishNpcLoadCallBack)
	{
		// Reloading the same id while an object is present only reapplies the stored placement
		// instead of spawning again.
		if( _gameObj != null && _id == id) {
			InitBaseProperty(_locateInst);
			return;
		}

		_id = id;
		string path = string.Empty;

		// Id 1 is the player, whose prefab is chosen by gender. Other ids come from the cached Npc
		// record, and type 6 uses the teleport prefab.
		if (id == 1) {
			path = Utility.GetCharacterPrefabPath(PlayerModel.Instance.GetPlayer().gender == Gender.MALE ? "boy" : "girl");
		} else {
			Npc npc = DataCache.getDtoByCls<Npc>(id);

			if (npc != null) {
				if (npc.type == 6) {
					path = Utility.GetCharacterPrefabPath("Teleport");
				} else {
					path = Utility.GetCharacterPrefabPath(npc.style);
					// When the style's prefab asset is missing, the record's style is overwritten
					// with a fallback chosen by whether it contains pet_, and the path is rebuilt.
					if(!ResourceLoader.IsAssetExist(path,"prefab", false, true)){ 
					    if(npc.style.IndexOf("pet_") != -1){ 
						    npc.style = "pet_301@1001"; 
						}else{ 
						    npc.style = "common_08@02"; 
						}	
					    path = Utility.GetCharacterPrefabPath(npc.style);
					  
					}		

				}
			}

		}
			
		ResourcePoolManager.Instance.Spawn(path, 
			(inst) => {
				// The previous object is destroyed only when the new spawn arrives, so the old one
				// stays visible while loading.
				GameObject previousNpcObj = _gameObj;
				if(previousNpcObj != null){
					GameObject.Destroy(previousNpcObj);	
				}
				
				GameObject obj = inst as GameObject;
				if (obj != null) {
					if (id == 1) {
						AppUtils.PlayerChangeClothAtGameStart(obj, PlayerModel.Instance.GetPlayer().dress, PlayerModel.Instance.GetPlayer().gender);
						
						//宠物的阴影和shader会被重新赋值,所以宠物阴影和shader重新赋值
						if(obj.GetComponent<FS_ShadowSimple>() == null){
							Utility.SetPetShader(obj,false);
						    Utility.SetPetShadow(obj, null, 0.5f);
						}
						
						_name = "player";
					} else {
						Npc npc = DataCache.getDtoByCls<Npc>(id);
						if (npc != null) {
							if(obj.GetComponent<FS_ShadowSimple>() == null){ 
								Utility.SetPetShader(obj,false);
							    Utility.SetPetShadow(obj, null, 0.5f);
							    AppUtils.SetNpcLook(obj, npc.style);
							}

							_name = npc.name;	
						}
					}
				
					_gameObj = obj;
					if(_gameObj != null)
					{
						gameObjTrans = _gameObj.transform;
					}
				
					Animation animation = obj.GetComponent<Animation>();
					if( animation != null ) {
						animation.cullingType = AnimationCullingType.AlwaysAnimate;
						_animationManager = AppUtils.GetComponent<AnimationManager>(npcObj);
					}

					_npcInstPlayer = AppUtils.GetComponent<NpcInstPlayer>(npcObj);
					
					
						
					InitBaseProperty(_locateInst);
					
					// Replays a move that NpcMoveTo requested while the object was still loading,
					// then clears it so it runs once.
					if(_firstInstNpcMove != null ) {
						_npcInstPlayer.NpcMoveTo(_firstInstNpcMove);
						_firstInstNpcMove = null;
					}
				}
				
				// The callback fires even when the spawned instance is not a GameObject.
				if(finishNpcLoadCallBack != null)
				{
					finishNpcLoadCallBack();
				}
				
			}, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
	}
	
	//卸载npc
	public void UnLoad()
	{
		
	}
	
	public void PreDoAction(string actionName) {
		preloadAniamtion = actionName;
	}
	
	public void DoAction(string actionName)
	{
		if(string.IsNullOrEmpty(actionName)) return;
		
		if(_animationManager != null) {
			_animationManager.PlayActoin(actionName, 1);
		}
	}
	
	public void UpdateHeigh()
	{
		if(_npcInstPlayer != null)
			_npcInstPlayer.UpdateHeigh();
	}
	
	public void Talk(string msg)
	{
		if(!_isSetHUD)
		{
			SetHUD();
		}
		if(popo != null)
		{
			popo.paopaostoryLabel.text = msg;
			// The whole bubble is destroyed two seconds after its text is set.
			GameObject.Destroy(child, 2f);
		}
	}	
	
	private void SetHUD()
	{		
		if(_gameObj != null)
		{
			_isSetHUD = true;
			child = NGUITools.AddChild(HUDRoot.go, (GameObject)ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/HUDText/Popostory") );
			popo = child.GetComponentInChildren<PopoStory>();
			UIFollowTarget ft = child.AddComponent<UIFollowTarget>();
			ft.uiCamera = LayerManager.Instance.getUICamera();
			ft.gameCamera = LayerManager.Instance.getWorldCamera();
			Layout();	
		
			Transform mountHUD = Utility.GetChildTransform(gameObjTrans, "Mount_HUD");
			
			// The bubble tracks the Mount_HUD child when the model has one, otherwise the root
			// transform.
			if (mountHUD == null)
			{
				ft.target = gameObjTrans;	
			} 
			else 
			{
				ft.target = mountHUD;	
			}
		}
	}
	
	public void DelHUD()
	{
		if(_isSetHUD)
			GameObject.Destroy(child);
	}
	
	public void NpcMoveTo(NpcMoveInst inst) {
		if(_gameObj != null)
		{
			_gameObj.GetComponent<NpcInstPlayer>().NpcMoveTo(inst);	
		}
		else
		{
			// There is no object yet, so the move waits for the spawn callback in Load.
			_firstInstNpcMove = inst;
		}
	}
	
	
	public void Dispose()
	{
		DelHUD();
		ResourcePoolManager.Instance.Despawn(_gameObj, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
		_gameObj = null;
	}
	
	public void Layout()
	{
		if(child == null)
		{
			return;
		}
		PopoStory popoStory = child.GetComponent<PopoStory>();
		Vector3 pos = popoStory.transform.localPosition;
		Vector3 lblScale = popoStory.paopaostoryLabel.cachedTransform.localScale;
		Vector3 realSize = popoStory.paopaostoryLabel.relativeSize;
		// Background size is the label's size times its scale. For example, size 10 by 2 at scale
		// 20 gives 200 by 40, and the background becomes 220 by 80 after padding.
		Vector2 bgSize = realSize;
		bgSize.x *= lblScale.x;
		bgSize.y *= lblScale.y;
		
		//修改位置
		float marginTop = 20;
		float marginRight = 70;
		pos.y = pos.y + marginTop;
		pos.x = pos.x - marginRight;
		
		//修改背景大小
		Transform bg = popoStory.paopaostoryBgTrans;
		bg.localScale = new Vector3(bgSize.x + 20, bgSize.y + 40, 1);
		bg.localPosition = pos;
		
		//修改背景下小尾巴位置
		Transform bgTail = popoStory.paopaostoryTail;
		Vector3 bgTaliPsition = bgTail.localPosition;
		// With that 220 by 80 background, the tail sits at y -40 - 4 + 20 = -24 and x 110 - 24 -
		// 70 = 16.
		bgTaliPsition.y = -bg.localScale.y / 2 - 4 + marginTop;
		bgTaliPsition.x = bg.localScale.x / 2 - 24 - marginRight;
		bgTail.localPosition = bgTaliPsition;
		
		//修改文字位置
		Transform textTrans = popoStory.paopaostoryLabel.cachedTransform;
		Vector3 textPosition = textTrans.localPosition;
		textPosition.x = textPosition.x + 5 - marginRight;
		// Text is raised by half its scaled height. Height 2 at scale 20 gives 20, minus 5, plus
		// the 20 top margin, for y 35.
		textPosition.y = realSize.y * textTrans.localScale.y / 2 - 5 + marginTop;
		textTrans.localPosition = textPosition;
	}	
	
}
