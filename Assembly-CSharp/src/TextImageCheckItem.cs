/*
 * Shows one extra equipment property as a label with a lock toggle. SetData renders from the
 * stored equipment, property and grade. A click flips isUnlocked, and only when the value actually
 * changes does the setter re-run SetData through Refresh and then raise
 * onTextImageCheckStatusChanged. Items with no property show a fixed placeholder text, hide the
 * lock and turn off their collider so they cannot be clicked.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;

public class TextImageCheckItem : TextImageItem
{
	public delegate void OnTextImageCheckStatusChanged(TextImageCheckItem item);
	
	public UISprite _lockSprite;
	
	public UISprite _lockBgSprite;
	
	public string _unlockedSpriteName;
	
	public string _lockedSpriteName;
	
	public OnTextImageCheckStatusChanged onTextImageCheckStatusChanged;

	private bool mUnlocked = false;
	
	private BoxCollider mCollider;
	
	private Equipment mEquipment;
	
	private ExtraPropertyDto mExtra;
	
	/// <summary>
	/// Kept only so that Refresh can call SetData again with the same arguments.
	/// </summary>
	private int mPetGrade;
	
	public bool isUnlocked
	{
		get 
		{
			return mUnlocked;	
		}
		set 
		{
			if ( mUnlocked != value)
			{
				mUnlocked = value;
				
				Refresh();
				
				if ( onTextImageCheckStatusChanged !=null )
				{
					onTextImageCheckStatusChanged(this);
				}
			}
		}
	}
	
	public XYProperty property
	{
		get
		{
			if (mExtra == null)
			{
				return null;
			}
			return mExtra.property;
		}	
	}
	
	// Use this for initialization
	protected void Awake ()
	{
		mUnlocked = true;
		this.mCollider = GetComponent<BoxCollider>();
	}
	
	private void OnDestroy()
	{
		this.mCollider = null;
	}
	
	public void SetData(Equipment equip_, ExtraPropertyDto extra_, int grade_)
	{
		mEquipment = equip_;
		mExtra = extra_;
		mPetGrade = grade_;
		
		if (extra_ != null && extra_.property != null)
		{
			EnableBoxCollider();
			string colorString = string.Empty;
			string maximumString = string.Empty;
			// The added value is computed with the player's current grade from PlayerModel, not
			// with grade_.
			string valueString = AppUtils.getAdditionValueString(equip_, extra_, PlayerModel.Instance.GetPlayer().grade, ref colorString, ref maximumString);
			
			_lockSprite.alpha = 1;
			_lockBgSprite.alpha = 1;
			
			if (isUnlocked)
			{
				_lockSprite.spriteName = _unlockedSpriteName;
			}
			else
			{
				_lockSprite.spriteName = _lockedSpriteName;
			}
			_lockSprite.MakePixelPerfect();
			
			// The format text is localized through I18nMessagesManager and then filled with the
			// colour tag, property name, value and maximum, in that order.
			_label.text = string.Format(I18nMessagesManager.gettext("[{0}]{1}+{2}  (最高{3})[-]"), colorString, extra_.property.name, valueString, maximumString);
		}
		else
		{
			_lockSprite.alpha = 0;
			_lockBgSprite.alpha = 0;
			// Set directly rather than through isUnlocked, so no Refresh or status callback fires.
			mUnlocked = true;
			DisableBoxCollider();
			_label.text = I18nMessagesManager.gettext("[7E7E7E]未鉴定[-]");
		}
	}
	
	private void OnClick()
	{
		if (property == null)
		{
			return;
		}
		isUnlocked = !isUnlocked;
	}
	
	private void Refresh()
	{
		this.SetData(mEquipment, mExtra, mPetGrade);
	}
	
	private void EnableBoxCollider()
	{
		if (this.mCollider != null)
		{
			this.mCollider.enabled = true;
		}
	}
	
	private void DisableBoxCollider()
	{
		if (this.mCollider != null)
		{
			this.mCollider.enabled = false;
		}
	}
}
