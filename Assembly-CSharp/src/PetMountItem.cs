/*
 * One cell in the mount picker, showing a pet that can be ridden. The page controller sets PetId,
 * HasOwned, HasMounted and isRiding, then calls UpdateView. A pet not owned gets a placeholder, a
 * disabled collider, and no frame or riding badge. An owned pet gets its icon, a level-based
 * frame, a grey tint until its mount is owned, and the riding badge. OnActivateDelegate, called by
 * the item's UICheckbox, forwards the id only on check.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.data;

public class PetMountItem : MonoBehaviour
{
    public delegate void OnPetItemSelected(int petId);
    public OnPetItemSelected onPetItemSelected;

    public UISprite _petIconSprite;
    public UISprite _qualitySprite;
    public UISprite _rideIconSprite;
    
    public int PetId{get;set;}
    public bool HasOwned { get; set; }
    public bool HasMounted { get; set; }
    public bool isRiding { get; set; }

    /// <summary>
    /// Public, but Awake overwrites it with the object's own BoxCollider.
    /// </summary>
    public BoxCollider mCollider;

    public void UpdateView()
    {
        if (!HasOwned)
        {
            _petIconSprite.spriteName = "face_nothing";
            _petIconSprite.color = new Color(1,1,1,1);
            if (mCollider != null)
            {
                mCollider.enabled = false;
            }
            
            _qualitySprite.gameObject.SetActive(false);
            _rideIconSprite.gameObject.SetActive(false);
        }
        else
        {
            if (mCollider != null)
            {
                mCollider.enabled = true;
            }            
            
            string iconName = PetId.ToString();
            var sprite = _petIconSprite.atlas.GetSprite(iconName);
            // A pet id with no sprite in the atlas falls back to the placeholder.
            _petIconSprite.spriteName = sprite == null ? "face_nothing" : iconName;

            Pet pet = DataCache.getDtoByCls<Pet>(PetId);
            _qualitySprite.gameObject.SetActive(true);
            _qualitySprite.spriteName = GetPetQuality(pet);
            
            if (!HasMounted)
            {
                // 60/255 is about 0.235, dimming a pet whose mount is not owned.
                _petIconSprite.color = new Color(60 / 255f, 60 / 255f, 60 / 255f, 1);
            }
            else
            {
                _petIconSprite.color = new Color(1,1,1,1);
            }
            UpdateRideIcon();
        }
    }

    /// <summary>
    /// Can be called alone when only the riding state has changed.
    /// </summary>
    public void UpdateRideIcon()
    {
        if (isRiding)
        {
            _rideIconSprite.gameObject.SetActive(true);
        }
        else
        {
            _rideIconSprite.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Uses level only, with the same bands as the variety 0 branch of HeadSpriteItem: level 5
    /// gives ItemQuality_3, and 9 or more gives ItemQuality_6.
    /// </summary>
    string GetPetQuality(Pet pet)
    {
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
    }

    void Awake()
    {
        mCollider = GetComponent<BoxCollider>();
    }

    void Start()
    {
        UpdateView();
    }
    
    
    void OnActivateDelegate(bool isActivate_)
    {
        if (isActivate_ && onPetItemSelected != null)
        {
            onPetItemSelected(PetId);
        }
    }
}
