/*
 * Shows an NPC's speech bubble while the hero is within 2 units of it. Entering that range spawns
 * the bubble prefab, hidden, under the UI camera. The next LateUpdate lays it out and shows it.
 * Invoke calls then hide and show the bubble in turns, using the configured stay and delay times.
 * Leaving the range or disabling the component cancels the invokes and destroys the bubble. The
 * static CanShowPopo switch hides every active bubble and stops new ones.
 */
using UnityEngine;

public class PopoTrigger : MonoBehaviour
{
    private Transform _unitGameObjectTrans;
    private Transform _heroPlayerTrans;

    private NpcConfigInfo _npcConfigInfo;
    private bool alreadyShowed = false;
	
	private GameObject _popoObject;

    /// <summary>
    /// True means there is nothing left to lay out. OnPopEnter sets it to false so Layout runs once
    /// in the next LateUpdate, after the label text has been set.
    /// </summary>
    private bool alreadyLayout = true;
	
    //0712 添加显示开关
    private static bool mbCanShowPopo = true;
    /// <summary>
    /// The setter acts only when the value changes. Setting false hides every active bubble at
    /// once. Setting true shows nothing directly; bubbles reappear at the next OnDelayTime.
    /// </summary>
    public static bool CanShowPopo
    {
        set
        {
            if (mbCanShowPopo != value)
            {
                mbCanShowPopo = value;
                if(!value)
                {
                    PopoObject[] popos = NGUITools.FindActive<PopoObject>();
                    for (int i = 0, imax = popos.Length; i < imax; ++i) NGUITools.SetActive(popos[i].gameObject, value);
                }
            }
        }
        get
        {
            return mbCanShowPopo;
        }
    }

    public Transform unitGameObjectTrans
    {
        set { _unitGameObjectTrans = value; }
        get { return _unitGameObjectTrans; }
    }

    public Transform heroPlayerTrans
    {
        set { _heroPlayerTrans = value; }
        get { return _heroPlayerTrans; }
    }

    public NpcConfigInfo npcConfigInfo
    {
        set { _npcConfigInfo = value; }
        get { return _npcConfigInfo; }
    }

    void Update()
    {
        //判断距离

        if ((_heroPlayerTrans.position - _unitGameObjectTrans.position).sqrMagnitude <= 4f)
        {
            if (!mbCanShowPopo)
            {
                return;
            }
            if (alreadyShowed == true)
            {
                return;
            }
            alreadyShowed = true;
            OnPopEnter();
        }
        else
        {
            if (alreadyShowed == false)
            {
                return;
            }
            alreadyShowed = false;
            OnPopExit();
        }
    }

    /// <summary>
    /// Clearing alreadyShowed lets the bubble show again if the component is re-enabled while the
    /// hero is in range.
    /// </summary>
    private void OnDisable()
    {
        alreadyShowed = false;
        OnPopExit();
    }

    private void LateUpdate()
    {
        if (!alreadyLayout)
        {
            alreadyLayout = true;
            Layout();
        }
    }

    /// <summary>
    /// Example: a relativeSize of (10, 2) with a label scale of (20, 20) gives a label of 200 by
    /// 40. The background becomes 220 by 60, the tail moves to (86, -35), and the label's y becomes
    /// 20. OnDelayTime then shows the bubble and starts the stay timer.
    /// </summary>
    private void Layout()
    {
		if (_popoObject == null)
		{
			return;
		}
		
		PopoObject po = _popoObject.GetComponent<PopoObject>();
		
        Vector3 _scale = po._paopaoLabel.cachedTransform.localScale;
        Vector2 _relativePadding = po._paopaoLabel.relativeSize;

        int length = po._paopaoLabel.text != null ? po._paopaoLabel.text.Length : 0;
        if (length == 0)
        {
            Debug.LogError("length == 0!");
        }
		
        Vector2 v2 = new Vector2(_relativePadding.x, _relativePadding.y);
        v2.x = v2.x * _scale.x;
        v2.y = v2.y * _scale.y;

        Transform bgTrans = po._paopaoBackgroundTrans;
        bgTrans.localScale = new Vector3(v2.x + 20, v2.y + 20, 1);

        Transform tailTrans = po._paopaoTailTrans;
        Vector3 _pos = tailTrans.localPosition;
        _pos.y = (-bgTrans.localScale.y) / 2 - 5;
        _pos.x = (bgTrans.localScale.x) / 2 - 24;
        tailTrans.localPosition = _pos;

        Transform labelTrans = po._paopaoLabel.cachedTransform;
        Vector3 _ppos = labelTrans.localPosition;
        _ppos.x += 5;

        _ppos.y = (_relativePadding.y * labelTrans.localScale.y) / 2;
        labelTrans.localPosition = _ppos;

        Transform poTrans = _popoObject.transform;
        MoveTransToNpc(poTrans, bgTrans.localScale.x, bgTrans.localScale.y + tailTrans.localScale.y);
        OnDelayTime();
    }


    /// <summary>
    /// Takes a point 1 unit above the NPC, projects it through the world camera to screen space,
    /// and maps it back through the UI camera, keeping the bubble's own z. It then shifts the
    /// bubble left by half its width and up by its height plus 10, so the bubble sits centred above
    /// the NPC.
    /// </summary>
    private void MoveTransToNpc(Transform popTrans_, float width, float height)
    {
        Camera worldCamera = LayerManager.Instance.getWorldCamera();
        Camera UICamera = LayerManager.Instance.getUICamera();

        Vector3 worldPosition = _unitGameObjectTrans.position;
        worldPosition.y += 1;

        Vector3 screenPosition = worldCamera.WorldToScreenPoint(worldPosition);
        Vector3 pos = UICamera.ScreenToWorldPoint(screenPosition);

        Vector3 position = popTrans_.position;
        position.x = pos.x;
        position.y = pos.y;
        popTrans_.position = position;
        position = popTrans_.localPosition;
        position.x -= (width / 2);
        position.y += height + 10;
        popTrans_.localPosition = position;
    }

    private void OnPopEnter()
    {
        //如果对话内容或停留时间
        if (string.IsNullOrEmpty(_npcConfigInfo.popoMsg) || Mathf.Approximately(_npcConfigInfo.popoStayTime, 0))
        {
            return;
        }

        Camera uiCamera = LayerManager.Instance.getUICamera();
        GameObject popoGameObject = Resources.Load("Prefabs/NpcUI/Popo") as GameObject;
        GameObject popoGO = Utility.AddChild(uiCamera.gameObject, popoGameObject, 0, 0, 0);
		
        PopoObject po = popoGO.GetComponent<PopoObject>();
        po._paopaoLabel.text = string.Format("[ffeccb]{0}[-]", I18nMessagesManager.gettext(_npcConfigInfo.popoMsg));

        _popoObject = popoGO;
		// Kept hidden until Layout has sized and placed it.
		NGUITools.SetActive(_popoObject, false);
		
        alreadyLayout = false;
    }

    public void OnPopExit()
    {
        // Cancels the pending stay and delay calls before destroying the bubble, so they do not
        // act on a removed object.
        CancelInvoke();
		
		if (_popoObject != null)
		{
			Destroy(_popoObject);
			_popoObject = null;
		}
    }

    /// <summary>
    /// Show and hide loop: the bubble is shown, hidden after popoStayTime, and shown again after
    /// popoDelay. The loop repeats until OnPopExit cancels it.
    /// </summary>
    private void StartInvoke()
    {
        Invoke("OnStayTime", _npcConfigInfo.popoStayTime);
    }

    private void OnStayTime()
    {
        Invoke("OnDelayTime", _npcConfigInfo.popoDelay);
        NGUITools.SetActive(_popoObject, false);
    }
	
	private void OnDelayTime()
	{
        NGUITools.SetActive(_popoObject, mbCanShowPopo);
		StartInvoke();
	}
}
