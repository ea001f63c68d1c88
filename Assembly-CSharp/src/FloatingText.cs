/*
 * Shows an NGUI label that tracks a world GameObject on screen, fades, optionally pops in scale,
 * drifts upward, then destroys its parent. Init sets the text, colour and target, builds the three
 * tweens and turns following on. LateUpdate then re-projects the target every frame and moves the
 * parent transform, so the tweens animate relative to that anchor.
 */
using UnityEngine;



public class FloatingText : MonoBehaviour {


	Transform _t;
	public UILabel _lbl;
	public bool _followTarget;
	Vector3 _pos;
	public GameObject _target;
	public Camera worldCamera;
	
	TweenAlpha tweenAlpha;
	TweenScale tweenScale;
	TweenPosition tweenPosition;


	public UIFont[]fontType;

	void Awake () {
		_t = transform;
		_lbl = GetComponent<UILabel>();
		if (_lbl == null)
		{
			Debug.LogError(I18nMessagesManager.gettext("没有发现UILabel预置物,请拖拽"));
		}
	}
	
	public Color TextColor
	{
		set {
			_lbl.color=value;
		}
		get
		{
			return _lbl.color;
		}
	}
	
	public string Text
	{
		get
		{
			return _lbl.text;
		}
		set
		{
			_lbl.text = value;
		}
    }
	
	public bool FollowTarget
	{
		get
		{
			return _followTarget;
		}
		set
		{
			_followTarget  = value;
		}
	}

	public GameObject Target
	{
		get
		{
			return _target;
		}
		set
		{
			_target = value;
			// Following returns early while worldCamera is null, so tracking depends on this being
			// set.
			worldCamera = Camera.mainCamera;
		}
	}
	
	public UIFont Font
	{
		get
		{
			return _lbl.font;
		}
		set
		{
			_lbl.font  =value;
		}
	}

	public Vector3 Size
	{
		get
		{
			return _lbl.transform.localScale;
		}
		set
		{
			_lbl.transform.localScale =value;
		}
	}
	
	public void SetFontType(int index)
	{
		// An out-of-range index, including any index into an empty array, leaves the font
		// unchanged.
		if( index<0 || index>=fontType.Length )
		{
			return;
		}
		
		UILabel lable=GetComponent<UILabel>();
		if( lable==null )
		{
			return;
		}
		lable.font=fontType[index];
				
	}
	
	public void Init(string txt, Color clr, GameObject go, float duration, float scaleRate)
	{
		TextColor	=clr;		
		Text		=txt;
		Target		=go;

				
		tweenAlpha=GetComponent<TweenAlpha>();
		if( tweenAlpha==null )
		{
			tweenAlpha=gameObject.AddComponent<TweenAlpha>();
		}
		
		tweenScale=GetComponent<TweenScale>();
		if( tweenScale==null )
		{
			tweenScale=gameObject.AddComponent<TweenScale>();
		}	
		
		tweenPosition=GetComponent<TweenPosition>();
		if( tweenPosition==null )
		{
			tweenPosition=gameObject.AddComponent<TweenPosition>();
		}		
		
		tweenAlpha.from=1;
		tweenAlpha.to=0.7f;
		tweenAlpha.duration =duration;
		
		
		tweenScale	=tweenScale;
		_lbl.MakePixelPerfect();
		Vector3 size=_lbl.transform.localScale;
		// With scaleRate above 1, e.g. 1.5 on a pixel-perfect size of 20, the label shrinks from
		// 30 to 20 in 0.15 s; otherwise from and to match and nothing visibly scales.
		if( scaleRate> 1)//=1	不用动画
		{
			tweenScale.duration =0.15f;
			tweenScale.from		=new Vector3(size.x*scaleRate, size.y*scaleRate, 1);
			tweenScale.to		=new Vector3(size.x, size.y, 1);
		}else
		{
			tweenScale.duration =duration;
			tweenScale.from		=new Vector3(size.x, size.y , 1);
			tweenScale.to		=new Vector3(size.x, size.y, 1);
		}
		
		
		// Places the parent at once so the first frame is not drawn at a stale position.
		Following();

		// The label rises from y 30 to y 90 under its parent.
		tweenPosition.from=new Vector3(0, 30, 0);
		tweenPosition.to  =tweenPosition.from+Vector3.up*60;
		tweenPosition.duration  =duration;
		// On finish NGUI calls DestroyMe by name on this object.
		tweenPosition.eventReceiver=gameObject;
		tweenPosition.callWhenFinished="DestroyMe";				
		
		FollowTarget		=true;
		
	}	
	
	public void SpawanAt(GameObject target, Vector3 size, Transform parent)
	{
		Target  =target;
		_t.parent=parent;
		_t.transform.localPosition=Vector3.zero;
		Size	=size;		
	}
	
	
	public void Following()
	{
		if( _target==null )
		{
			return;	
		}

		if( _t==null )
		{
			return;	
		}		
		
		if( worldCamera==null )
		{
			return;
		}
		// Maps through viewport space from the world camera into UI camera space; z is zeroed to
		// stay on the UI plane.
		_pos = worldCamera.WorldToViewportPoint (_target.transform.position);
		_pos = UICamera.mainCamera.ViewportToWorldPoint(_pos);
		_pos.z=0;
		
		_t.transform.parent.position=_pos;

	}
	
	public void DestroyMe()
	{
		if( gameObject==null )
		{
			return;
		}
		// Destroying the parent removes this label with it.
		GameObject.Destroy(gameObject.transform.parent.gameObject);		
	}
	
	public void LateUpdate()
	{
		if( _followTarget )
		{
			Following();
		}
	}
}
