/*
 * Wraps a PetLineupCell, spawned at Awake as a child of this object, and adds an optional name
 * label beneath it. Both data setters forward to the cell's SetData and then refresh the label
 * from the stored PetDto.
 */
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;

public class PetLineupCellParent : MonoBehaviour
{
	public const string LinupCellPrefabPath = "Prefabs/Module/MainView/TabView/TabPetContent/PetLineUpInfo/PetLineupCell";

	public PetLineupCell mPetLineupCell;

	private PetDto petDto;

	public UILabel petNameLbl;

	private void Awake()
	{
		CreatePetLineupCell();
	}

	private void CreatePetLineupCell()
	{
		GameObject original = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetLineUpInfo/PetLineupCell") as GameObject;
		if (original == null)
		{
			Debug.LogError("prefab == null");
			// If spawning fails, the error is logged and mPetLineupCell stays unset.
			return;
		}
		GameObject gameObject = Utility.AddChild(base.gameObject, original);
		mPetLineupCell = gameObject.GetComponent<PetLineupCell>();
	}

	public void SetPetLineupCellData(PetDto _petDto)
	{
		petDto = _petDto;
		// Index −1, no callback and no lineup badge: the cell only displays the pet, and clicks
		// report nothing.
		mPetLineupCell.SetData(_petDto, -1, false, null, false);
		SetPetName();
	}

	private void SetPetName()
	{
		if (!(petNameLbl != null))
		{
			return;
		}
		if (petDto != null)
		{
			NGUITools.SetActive(petNameLbl.gameObject, true);
		}
		else
		{
			NGUITools.SetActive(petNameLbl.gameObject, false);
		}
		// The label is reset before placement so repeated calls don't stack offsets. With font
		// size 20, integer halving gives 10, so y = −(0.5 + 55.5 + 10) = −66.
		petNameLbl.transform.localPosition = new Vector3(0.5f, 0.5f, 0f);
		if (petDto != null)
		{
			petNameLbl.transform.localPosition = new Vector3(petNameLbl.transform.localPosition.x, -(petNameLbl.transform.localPosition.y + 55.5f + (float)(petNameLbl.font.size / 2)), petNameLbl.transform.localPosition.z);
			// The name is wrapped in its quality colour, followed by the level in white.
			petNameLbl.text = "[" + AppUtils.GetColorByPetQuality(petDto) + "]" + petDto.name + " [FFFFFF]Lv" + petDto.grade + "[-]";
		}
	}

	public void SetData(PetDto dto_, int index_, bool isFirst_, PetLineupCell.OnPetLineupCellClicked clicked_, bool showLineup_)
	{
		if (!(mPetLineupCell == null))
		{
			petDto = dto_;
			mPetLineupCell.SetData(dto_, index_, isFirst_, clicked_, showLineup_);
			SetPetName();
		}
	}
}
