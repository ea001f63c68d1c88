/*
 * Draws one pet portrait cell in a paged picker and reports when the user chooses it. The page
 * controller sets PetId, HasMet and isCurrent, then calls UpdateView. An unmet pet gets a
 * placeholder icon, a disabled collider so it cannot be clicked, and no quality frame. A met pet
 * gets its own icon and a frame chosen from cached Pet data.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.data;
using cn.gecko.commons.data;

public class HeadSpriteItem : MonoBehaviour 
{
	public delegate void OnPetItemSelected(int petId_);
	public OnPetItemSelected onPetItemSelected;

	public UISprite _petIconSprite;
	public UISprite _qualitySprite;
	public GameObject _curSprite;

	private BoxCollider mCollider;
	
	public int PetId{get;set;}
	public bool HasMet{get;set;}
	public bool isCurrent{get;set;}
	
	public void UpdateView()
	{
		// The marker for the picture already in use follows isCurrent, whether or not the pet has
		// been met.
		NGUITools.SetActiveSelf(_curSprite, isCurrent);
		if (!HasMet)
		{
			_petIconSprite.spriteName = "face_nothing";
			_petIconSprite.color = new Color(1f,1f,1f,1f);
			if (mCollider != null)
			{
				mCollider.enabled = false;
			}
			
			_qualitySprite.gameObject.SetActive(false);
		}
		else
		{
			if (mCollider != null)
			{
				mCollider.enabled = true;
			}
			string iconName = PetId.ToString();
			var sprite = _petIconSprite.atlas.GetSprite(iconName);
			if (sprite == null)
			{
                Debug.Log(iconName + " is not existed !");
			}
			// Icons are keyed by the pet id as text; a missing sprite falls back to the
			// placeholder instead of a blank.
			_petIconSprite.spriteName = sprite == null ? "face_nothing" : iconName;
			Pet pet = DataCache.getDtoByCls<Pet>(PetId);
            _qualitySprite.gameObject.SetActive(true);
            _qualitySprite.spriteName = GetPetQuality(pet);
		}
	}
	
	/// <summary>
	/// For variety 0 the frame follows level: up to 1 gives 1, 2–4 gives 2, 5 gives 3, 6 gives 4,
	/// 7–8 gives 5, higher gives 6. Other varieties go by initCultivationId in bands of three, from
	/// 2 (up to 3) to 7 (above 15), so 10 gives ItemQuality_5.
	/// </summary>
	string GetPetQuality(Pet pet)
	{
        if (pet.variety == 0)
        {
            if (pet.level <= 1)
            {
                return "ItemQuality_1";
            }
            else if (pet.level <= 4)
            {
                return "ItemQuality_2";
            }
            else if (pet.level <= 5)
            {
                return "ItemQuality_3";
            }
            else if (pet.level <= 6)
            {
                return "ItemQuality_4";
            }
            else if (pet.level <= 8)
            {
                return "ItemQuality_5";
            }
            else
            {
                return "ItemQuality_6";
            }
        }
        else
        {
            if (pet.initCultivationId <= 3)
            {
                return "ItemQuality_2";
            }
            else if (pet.initCultivationId <= 6)
            {
                return "ItemQuality_3";
            }
            else if (pet.initCultivationId <= 9)
            {
                return "ItemQuality_4";
            }
            else if (pet.initCultivationId <= 12)
            {
                return "ItemQuality_5";
            }
            else if (pet.initCultivationId <= 15)
            {
                return "ItemQuality_6";
            }
            else
            {
                return "ItemQuality_7";
            }
        }
	}
	
	void Awake()
	{
		mCollider = GetComponent<BoxCollider>();
	}
	void Start()
	{
		UpdateView();
	}
	
	/// <summary>
	/// The UICheckbox the controller adds calls this by name. Unchecking also calls it with false,
	/// which is ignored, so only a new selection is reported.
	/// </summary>
	void OnActivateDelegate(bool isActivate_)
	{
		if (isActivate_ && onPetItemSelected != null)
		{
			onPetItemSelected(PetId);
		}
	}
}
