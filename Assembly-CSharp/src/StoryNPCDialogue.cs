/*
 * Shows a story NPC's dialogue box inside a UI module. It opens the prefab module, places the
 * name, the text and an optional face portrait on the left, on the right or not at all, and types
 * the message out through a Distext. A static field keeps the last opened box so DestroyIt can
 * tear it down. The box closes on click or on a timed auto-close. A close while the text is still
 * typing only jumps to the end; a later close hides the module when needClose is set and calls the
 * finish callback once.
 */
using UnityEngine;
using com.obrevel.xy.modules.scene.data;

public class StoryNPCDialogue : MonoBehaviour 
{
	public UIAnchor bottomAnchor;
	public UIAnchor leftAnchor;
	public UILabel npcNameLabel;
	public UILabel contentLabel;
	
	public UIAnchor npcFaceAnchor;
	public UITexture npcFaceTexture;
	
	public GameObject endTipArbowSprite;
	
	/// <summary>
	/// Created on the first Show with a 0.08 interval and OnDistextFinish as its finish callback,
	/// then reused on later shows.
	/// </summary>
	private Distext distext;
	/// <summary>
	/// The box most recently opened by ShowDialogue; DestroyIt uses it.
	/// </summary>
	private static StoryNPCDialogue CurrentNpcDialogue;
	/// <summary>
	/// When false, closing still runs the callback but leaves the module shown.
	/// </summary>
	private bool _needClose = true;
	
	static string NAME = "Prefabs/NpcUI/StoryNpcDialogue";
	
	public delegate void DialogueFinishFunc();
	private DialogueFinishFunc _dialogueFinishFunc;
	
	/// <summary>
	/// Opens the module at NAME, passing -50 to OpenModule, finds the dialogue component among its
	/// children and shows the command on it.
	/// </summary>
	public static void ShowDialogue(NpcDialogueInst inst, DialogueFinishFunc dialogueFinishFunc, bool needClose, bool movieMode)
	{
		GameObject obj = ModuleManager.Instance.OpenModule(NAME, -50 );
		CurrentNpcDialogue = obj.GetComponentInChildren<StoryNPCDialogue>();
		CurrentNpcDialogue.Show(inst, dialogueFinishFunc, needClose, movieMode);
	}
	
	public void Show(NpcDialogueInst inst, DialogueFinishFunc dialogueFinishFunc, bool needClose, bool movieMode )
	{
        if(distext == null)
            distext = new Distext(contentLabel, 0.08f, OnDistextFinish);

		// Cancels any auto-close still pending from an earlier dialogue so that it cannot close
		// this one.
		if(IsInvoking())
			CancelInvoke("AutoClose");
		
		_needClose = needClose;
		
		endTipArbowSprite.SetActive(false);
		
		// Movie mode raises the three anchors by a relative offset of 0.1; otherwise they are
		// reset to zero, because the same component is reused across calls.
		if(movieMode)
		{
			bottomAnchor.relativeOffset = new Vector2(0, 0.1f);
			leftAnchor.relativeOffset = new Vector2(0, 0.1f);
			npcFaceAnchor.relativeOffset = new Vector2(0, 0.1f);
		}
		else
		{
			bottomAnchor.relativeOffset = new Vector2(0, 0);
			leftAnchor.relativeOffset = new Vector2(0, 0);
			npcFaceAnchor.relativeOffset = new Vector2(0, 0);
		}
		     
		// Falls back to no portrait when the NPC has no face name or its face1 image is missing,
		// even if the command asked for left or right.
		int facePos = inst.avatarPos;
		string fileName = GetNpcFace(inst.npcId, "face1");
		if(fileName == string.Empty || !Utility.IsFileExit("ArtResources/Images/DialogueFace/" + fileName, "png")) 
		    facePos = (int)DIALOGUE_FACE_POS.NONE;
		
		Transform nameLabelTransform = npcNameLabel.transform;
		Transform contentLabelTransform = contentLabel.transform;
				
		// With a left portrait, text starts at x 200 with width 580. With a right portrait, text
		// stays at x 38 with the same width and the texture is turned 180 degrees about y. With no
		// portrait, text uses x 38 and the wider width of 740.
		if(facePos == (int)DIALOGUE_FACE_POS.LEFT)
		{
			npcFaceAnchor.gameObject.SetActive(true);
		
			nameLabelTransform.localPosition = new Vector3(200.0f, nameLabelTransform.localPosition.y, nameLabelTransform.localPosition.z);
			contentLabelTransform.localPosition = new Vector3(200.0f, contentLabelTransform.localPosition.y, contentLabelTransform.localPosition.z);
			contentLabel.lineWidth = 580;
			
			string face = "face" + inst.expression;
		    SetNpcFace(GetNpcFace(inst.npcId, face));
			
			npcFaceAnchor.side = UIAnchor.Side.BottomLeft;
			npcFaceTexture.pivot = UIWidget.Pivot.BottomLeft;
			npcFaceTexture.gameObject.GetComponent<UIAnchor>().relativeOffset = new Vector2(0.015f, 0.028f);
			npcFaceTexture.transform.localEulerAngles = new Vector3(0, 0, 0);
			// The end arrow sits at y -180 in movie mode and at y -220 otherwise.
			endTipArbowSprite.transform.localPosition = new Vector3(380f, movieMode ? -180f : -220f, 0f);
		}
		else if(facePos == (int)DIALOGUE_FACE_POS.RIGHT)
		{
			npcFaceAnchor.gameObject.SetActive(true);
			
			nameLabelTransform.localPosition = new Vector3(38.0f, nameLabelTransform.localPosition.y, nameLabelTransform.localPosition.z);
			contentLabelTransform.localPosition = new Vector3(38.0f, contentLabelTransform.localPosition.y, contentLabelTransform.localPosition.z);
			contentLabel.lineWidth = 580;
			
			string face = "face" + inst.expression;
		    SetNpcFace(GetNpcFace(inst.npcId, face));
			
			npcFaceAnchor.side = UIAnchor.Side.BottomRight;
			npcFaceTexture.pivot = UIWidget.Pivot.BottomLeft;
			npcFaceTexture.gameObject.GetComponent<UIAnchor>().relativeOffset = new Vector2(-0.015f, 0.028f);
			npcFaceTexture.transform.localEulerAngles = new Vector3(0, 180, 0);
			endTipArbowSprite.transform.localPosition = new Vector3(200f, movieMode ? -180f : -220f, 0f);
		}
		else
		{
		    npcFaceAnchor.gameObject.SetActive(false);
			
			nameLabelTransform.localPosition = new Vector3(38.0f, nameLabelTransform.localPosition.y, nameLabelTransform.localPosition.z);
			contentLabelTransform.localPosition = new Vector3(38.0f, contentLabelTransform.localPosition.y, contentLabelTransform.localPosition.z);
			contentLabel.lineWidth = 740;
			
			endTipArbowSprite.transform.localPosition = new Vector3(380f, movieMode ? -180f : -220f, 0f);
		}
		
		npcNameLabel.text = GetNpcName(inst.npcId);
		
		_dialogueFinishFunc = dialogueFinishFunc;
		
		distext.Play(SceneStoryPlayer.HandlerTalkMsg(inst.msg));
		
		// A positive time shows the full text at once, keeps the end arrow hidden and schedules
		// AutoClose after that many seconds.
		if(inst.time > 0) {
			distext.GotoEnd();
			if (endTipArbowSprite != null)
			{
				endTipArbowSprite.GetComponent<SpriteFlicker>().Stop();
				endTipArbowSprite.SetActive(false);
			}
			Invoke("AutoClose", inst.time);
		}
	}
	
	void AutoClose()
	{
		CloseDialogue();
	}

	/// <summary>
	/// Skips reloading when the texture already has the requested name; otherwise frees the old
	/// texture before loading the new image.
	/// </summary>
	private void SetNpcFace(string faceName)
	{
		if(npcFaceTexture.mainTexture != null 
			&& npcFaceTexture.mainTexture.name == faceName)
			return;
		
		Utility.DestroyUITexture(npcFaceTexture.gameObject);
     		
		Texture2D dataFile = (ResourceLoader.Load("ArtResources/Images/DialogueFace/" + faceName, "png", false)) as Texture2D;
		npcFaceTexture.mainTexture = dataFile;
	}
	
	/// <summary>
	/// The hero uses "boy" or "girl" by player gender, or "boy" when there is no player; other NPCs
	/// use their style with '@' replaced by '_'. For example, style "a@b" with "face2" gives
	/// "a_b_face2", or "a_b_face1" if that image is missing. Returns empty for NONE or an unknown
	/// NPC.
	/// </summary>
	private string GetNpcFace(int npcId, string faceIndex = "face1")
	{
		string npcSkin = string.Empty;
		if(npcId == (int)DESIGNER_NPC_ID.NONE)
			return string.Empty;
		else if (npcId == (int)DESIGNER_NPC_ID.HERO)
		{		
			if(PlayerModel.Instance.GetPlayer() != null)
			{
				int gender = PlayerModel.Instance.GetPlayer().gender;
				npcSkin = (gender == Gender.MALE) ? "boy" : "girl";
			}
			else
			{
				npcSkin = "boy";
			}
		}
		else
		{
			Npc model = DataCache.getDtoByCls<Npc>(npcId);
			
			if (model != null)
			{
				npcSkin = model.style;
				npcSkin = npcSkin.Replace("@","_");
			}
			else
			{
				return string.Empty;
			}
		}

		string fileName =  npcSkin + "_" + faceIndex;
		if(!ResourceLoader.IsAssetExist("ArtResources/Images/DialogueFace/" + fileName, "png", false, true))
	    {
            fileName = npcSkin + "_face1";
		}	
		
		return fileName;
	}
	
	/// <summary>
	/// Returns the player's nickname for HERO, the Npc model's name for other ids, and empty for
	/// NONE or an unknown id.
	/// </summary>
	private string GetNpcName(int npcId)
	{
		if (npcId == (int)DESIGNER_NPC_ID.NONE)
		{
			return string.Empty;
		}
		else if (npcId == (int)DESIGNER_NPC_ID.HERO)
		{
			return PlayerModel.Instance.GetPlayer().nickname;
		}
		else
		{
			Npc model = DataCache.getDtoByCls<Npc>(npcId);
			if (model != null)
				return model.name;
			else
				return string.Empty;
		}
	}

	/// <summary>
	/// Runs when typing finishes, showing the end arrow and starting its flicker.
	/// </summary>
	void OnDistextFinish() {
		endTipArbowSprite.SetActive(true);
		endTipArbowSprite.GetComponent<SpriteFlicker>().Play();
	}

	/// <summary>
	/// Clicks are ignored while any Invoke is pending on this component, so a timed dialogue closes
	/// only on its timer.
	/// </summary>
	public void OnCloseClick()
	{
		if(IsInvoking())
			return;
		
		CloseDialogue();
	}

	/// <summary>
	/// A call made while the text is still typing only finishes the text and returns, so a second
	/// close is needed to dismiss the box.
	/// </summary>
	void CloseDialogue() {
		if(IsInvoking())
			CancelInvoke("AutoClose");
		
		if (distext.IsPlaying())
		{
			distext.GotoEnd();	
			return;
		}
		
		if (endTipArbowSprite != null)
		{
			endTipArbowSprite.GetComponent<SpriteFlicker>().Stop();
			endTipArbowSprite.SetActive(false);
		}
		
		if(_needClose)
			ModuleManager.Instance.HideModule(NAME);
		if(_dialogueFinishFunc != null)
		{
			// The callback is cleared before its call so a second close cannot fire it twice.
			DialogueFinishFunc finishFunc = _dialogueFinishFunc;
			_dialogueFinishFunc = null;
			finishFunc();
		}
	}
	
	/// <summary>
	/// Cancels a pending auto-close, frees the face texture, drops the callback and destroys the
	/// Distext; DestroyIt calls it.
	/// </summary>
	void Destroy()
	{
		if(IsInvoking())
			CancelInvoke("AutoClose");
		
		Utility.DestroyUITexture(npcFaceTexture.gameObject);
		_dialogueFinishFunc = null;
		
		if(distext != null)
		{
			distext.Destroy();
			distext = null;
		}
	}
	
	/// <summary>
	/// Closes the module even when no current dialogue is held.
	/// </summary>
	public static void DestroyIt()
	{
		if(CurrentNpcDialogue != null)
		{
			CurrentNpcDialogue.Destroy();
			CurrentNpcDialogue = null;
		}
		
		ModuleManager.Instance.CloseModule(NAME);
	}
}
