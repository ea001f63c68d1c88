/*
 * Wraps a spawned PetTextureCell with a follow marker. Awake creates the child cell and hides the
 * marker. SetPetTextureForFollowData fills the cell, selecting it when the pet is the cage's
 * current pet. SetFollowSelect then shows the marker only for the current follow pet with a
 * nonzero followScale and moves it to z -3; the other paths put it back at z 0 and hide it.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.pet.data;
public class PetTextureCellForFollow : MonoBehaviour
{
    public const string petcellPrefab = "Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab";

    public PetTextureCell mPetTextureCell;
    public GameObject followSelect;

    PetDto petDto;

    /// <summary>
    /// The cell is created here, so mPetTextureCell exists before any data call.
    /// </summary>
    private void Awake()
    {
		CreatPetTextureCell();
        if (followSelect != null)
        {
            followSelect.transform.localPosition =
                new Vector3(followSelect.transform.localPosition.x, followSelect.transform.localPosition.y, 0);
            followSelect.SetActive(false);
        }
    }

    private void CreatPetTextureCell()
    {
        GameObject item = ResourcePoolManager.Instance.SpawnUIPrefab(petcellPrefab) as GameObject;

        if (item == null)
        {
            Debug.LogError("prefab == null");
            return;
        }

        // The spawned prefab is cloned under this object and its PetTextureCell is kept.
        GameObject go = Utility.AddChild(gameObject, item);
        mPetTextureCell = go.GetComponent<PetTextureCell>();
    }

    public void SetPetTextureForFollowData(PetDto _petDto, PetTextureCell.OnPetClick onPetClick)
    {
        petDto = _petDto;
        // Selection is on when this pet is the one currently chosen in PetCageModel.
        mPetTextureCell.setData(_petDto, onPetClick, petDto.id == PetCageModel.Instance.CurrPet.id);

        SetFollowSelect();
    }

    public void SetFollowSelect()
    {
        if (petDto != null)
        {
            if (petDto.id == PetFollowModel.Instance.CurFollowPetId)
            {
                // A follow pet whose followScale is 0 leaves the marker as it was.
                if (petDto.pet.followScale == 0)
                {
                    return;
                }
                if (followSelect != null)
                {
                    followSelect.SetActive(true);
                    // Moves the marker to z -3 while it is shown.
                    followSelect.transform.localPosition =
                    new Vector3(followSelect.transform.localPosition.x, followSelect.transform.localPosition.y, -3);
                }
            }
            else
            {
                if (followSelect != null)
                {
                    followSelect.transform.localPosition =
                    new Vector3(followSelect.transform.localPosition.x, followSelect.transform.localPosition.y, 0);
                    followSelect.SetActive(false);
                }
            }

        }
        else
        {
            if (followSelect != null)
            {
                followSelect.transform.localPosition =
                new Vector3(followSelect.transform.localPosition.x, followSelect.transform.localPosition.y, 0);
                followSelect.SetActive(false);
            }
        }
       
    }

    /// <summary>
    /// Hides the marker without changing the stored pet.
    /// </summary>
    public void SetAllFollowSelectFalse()
    {
        if (followSelect != null)
        {
            followSelect.transform.localPosition =
            new Vector3(followSelect.transform.localPosition.x, followSelect.transform.localPosition.y, 0);
            followSelect.SetActive(false);
        }
    }

    /// <summary>
    /// Afterwards SetFollowSelect always hides the marker.
    /// </summary>
    public void SetPetDtoNull()
    {
        petDto = null;
    }
}
