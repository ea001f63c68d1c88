/*
 * Shows a short-lived banner for mission events, team changes and free-form messages, then
 * destroys its own GameObject after a fixed lifetime. A caller fills the text with one of the Set
 * methods and may call MoveUp repeatedly to stack the banner upward, while Update eases it toward
 * the accumulated target. When MoveUp asks for it, a TweenAlpha fades the banner in and is timed
 * to fade it out as the lifetime ends.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
using UnityEngine;
public class MissonTips : MonoBehaviour
{
	
	public UILabel tipslbl;
	public UISprite bgSprite;
	
	public float time = 3;
	private Transform trans;
	private Vector3 desPosition;
	private float moveSpeed;
	private bool isMoving = false;
	private bool isFirstMove = true;
	private TweenAlpha tweenAlpha;
	private float tweenAlphaTime = 0.5f;
	// Use this for initialization
	void Start()
	{
		
		// Standalone mode extends the lifetime to 4 seconds; otherwise the serialized value (3 by
		// default) is used.
		if (StandAloneModel.getCurrMode()){
			time = 4;
		}
		Invoke("DestroyObject", time);

	}

	void DestroyObject()
	{
		Destroy(gameObject);
	}

	public void SetTips(string tips, int type, bool isSkill = false)
	{
		// Outside skill mode, types 0 and 3 set a prefix, and 4 and 5 build a plain sentence and
		// return before coloring; in skill mode 0 and 3 clear the label. Any other type keeps the
		// label's text and has the colored tips appended.
		if (!isSkill)
		{
			if (type == 0)
			{
				bgSprite.spriteName = "tip_acceptMission";
				tipslbl.text = I18nMessagesManager.gettext("接受任务 ");
			}
			else if (type == 3)
			{
				bgSprite.spriteName = "tip_submitMission";
				tipslbl.text = I18nMessagesManager.gettext("完成任务 ");
			}
			else if (type == 4)
			{
				bgSprite.spriteName = "tip_acceptMission";
				tipslbl.text = tips + I18nMessagesManager.gettext(" 加入了队伍");
				return;
			}
			else if (type == 5)
			{
				bgSprite.spriteName = "tip_submitMission";
				tipslbl.text = tips + I18nMessagesManager.gettext(" 离开了队伍");
				return;
			}
		}
		else
		{
			if (type == 0)
			{
				bgSprite.spriteName = "tip_acceptMission";
				tipslbl.text = string.Empty;
			}
			else if (type == 3)
			{
				bgSprite.spriteName = "tip_submitMission";
				tipslbl.text = string.Empty;
			}
		}
		tipslbl.text += AppUtils.createColorText(tips, "ffc554");
	}

    public void SetGreenBgTips(string tips)
    {
        bgSprite.spriteName = "tip_acceptMission";
        // Replaces the label outright instead of appending as SetTips does.
        tipslbl.text =AppUtils.createColorText(tips,"ffc554");
    }

    public void SetRedBgTips(string tips)
    {
        bgSprite.spriteName = "tip_acceptMission";
        tipslbl.text = AppUtils.createColorText(tips, "ffc554");
    }
	/// <summary>
	/// 向上移动
	/// </summary>
	public void MoveUp(float distance, float speed = 2, bool needTween = false)
	{
		trans = gameObject.transform;
		if (isFirstMove) 
		{
			desPosition = new Vector3(trans.localPosition.x, trans.localPosition.y + distance, trans.localPosition.z);
			isFirstMove = false;
            tweenAlpha = GetComponent<TweenAlpha>();
            if (tweenAlpha != null && needTween)
            {
                tweenAlpha.enabled = true;
                // The fade-out is scheduled to end with the lifetime: with time 3 it starts 2.5 s
                // after this call and lasts 0.5 s.
                Invoke("delayFadeOut", time - tweenAlphaTime);
                tweenAlpha.alpha = 0.0f;
                tweenAlpha.duration = tweenAlphaTime;
                tweenAlpha.Play(true);
            }
		}
		else
		{
			desPosition =  new Vector3(desPosition.x ,desPosition.y + distance, desPosition.z);
		}
		moveSpeed = speed;
		isMoving = true;
	}
	
	void delayFadeOut()
	{
		tweenAlpha.alpha = 1.0f;
		tweenAlpha.duration = tweenAlphaTime;
		tweenAlpha.Play(false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(!isMoving)
			return ;
		// A Lerp factor of speed times deltaTime covers a fraction of the remaining gap each
		// frame, e.g. about 3.3% at speed 2 and 60 fps, so the banner slows near the target.
		trans.localPosition = Vector3.Lerp (trans.localPosition, desPosition, moveSpeed*Time.deltaTime);
	}
}
