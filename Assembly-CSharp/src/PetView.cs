/*
 * Fills one pet entry. InitPet looks up the Pet by id, sets the name, description and type labels,
 * and loads the "Create_yl_<id>" png into mPetImage, hiding the image if loading fails. ShowFocus
 * spawns a highlight effect from the pool the first time it is shown and reuses it afterwards.
 * Awake passes false, so nothing spawns up front. Destory unloads the loaded texture.
 */
using System;

using com.obrevel.xy.modules.pet.data;

using UnityEngine;

public class PetView : MonoBehaviour
{
public UILabel mLabName;
public UILabel mLabIntro;
public UILabel mLabType;

public UITexture mPetImage;
public int mPetId = -1;

private GameObject mGoFocus;

private Texture2D mTexPet;

private const string EffectPath = "ArtResources/Prefabs/Effect/Common/Eff_game/Eff_UI_SetUpRole_001";

public void InitPet(int petId, string desc, string type)
{
Pet pet = DataCache.getDtoByCls<Pet>(petId);
// An unknown id leaves the labels, mPetId and the image as they were.
if (pet != null)
{
mLabName.text = pet.name;
mLabIntro.text = desc;
mPetId = petId;
mLabType.text = type;
string petThumbPath = "ArtResources/Images/PetSnapshot/" + "Create_yl_" + this.mPetId;
this.mTexPet = ResourceLoader.Load(petThumbPath, "png") as Texture2D;
if (mTexPet != null)
{
this.mPetImage.mainTexture = this.mTexPet;
NGUITools.SetActive(mPetImage.gameObject, true);
}
else
{
NGUITools.SetActive(mPetImage.gameObject, false);
}
}
}

public void ShowFocus(bool visible)
{
if (mGoFocus != null)
{
mGoFocus.SetActive(visible);
}
else if (visible)
{
ResourcePoolManager.Instance.Spawn(PetView.EffectPath, delegate(UnityEngine.Object inst)
{
mGoFocus = inst as GameObject;
if (mGoFocus != null)
{
Utility.AddPoolChild(this.gameObject, mGoFocus, 0, 0, -16);
ParticleScaler scaler = mGoFocus.AddComponent<ParticleScaler>();
scaler.alsoScaleGameobject = false;
scaler.SetscaleMultiple(0.33f);
mGoFocus.transform.localScale = new Vector3(100, 100, 1);
mGoFocus.SetActive(true);
}
}, ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);
}
}

public void Destory()
{
Resources.UnloadAsset(this.mTexPet);
}

void Awake()
{
ShowFocus(false);
}
}
