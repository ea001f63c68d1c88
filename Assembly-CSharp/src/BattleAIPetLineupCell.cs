/*
 * Wraps a PetLineupCell spawned in Awake, with a name label above it and an AI dropdown below it.
 * SetData passes the pet to the inner cell, hides both extras when it is null, and otherwise
 * places them from the inner cell's bounds. It then recomputes bounds, which BattleAIController
 * uses to offset wide pets. Dropdown selections are AI names.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;

public class BattleAIPetLineupCell : MonoBehaviour
{
	public const string LinupCellPrefabPath = "Prefabs/Module/MainView/TabView/TabPetContent/PetLineUpInfo/PetLineupCell";
	public GameObject petLineupParent;
	public GameObject popupParent;
	public GameObject nameParent;
	public UILabel nameLabel;
	public UIPopupList petAiPopupList;
	private PetLineupCell mPetLineupCell;
	private Transform mTrans;

	public Transform cachedTransform
	{
		get
		{
			if (mTrans == null)
			{
				mTrans = base.transform;
			}
			return mTrans;
		}
	}

	public Bounds bounds
	{
		get;
		set;
	}

	/// <summary>
	/// Null until the inner cell exists.
	/// </summary>
	public PetDto petDto
	{
		get
		{
			if (mPetLineupCell == null)
			{
				return null;
			}
			return mPetLineupCell.petDto;
		}
	}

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
			return;
		}
		// The inner cell is placed under petLineupParent at z -1.
		GameObject gameObject = Utility.AddChild(petLineupParent, original, 0f, 0f, -1f);
		mPetLineupCell = gameObject.GetComponent<PetLineupCell>();
	}

	public void SetData(PetDto dto_)
	{
		mPetLineupCell.SetData(dto_, -1, false, null, false);
		if (dto_ == null)
		{
			NGUITools.SetActive(popupParent, false);
			NGUITools.SetActive(nameParent, false);
			bounds = NGUIMath.CalculateRelativeWidgetBounds(cachedTransform);
			return;
		}
		NGUITools.SetActive(popupParent, true);
		NGUITools.SetActive(nameParent, true);
		// The name is coloured by pet quality and followed by a separately coloured level segment.
		nameLabel.text = AppUtils.createColorText(dto_.name, AppUtils.GetColorByPetQuality(dto_)) + AppUtils.createColorText("Lv" + dto_.grade, 16777215);
		Bounds nameBounds = NGUIMath.CalculateRelativeWidgetBounds(nameParent.transform);
		Bounds popupBounds = NGUIMath.CalculateRelativeWidgetBounds(popupParent.transform);
		Transform transform = popupParent.transform;
		Vector3 localPosition = transform.localPosition;
		// Moves the dropdown below the inner cell by both half-heights, less 5 units; z -2 keeps
		// it in front of the inner cell at -1.
		localPosition.y -= mPetLineupCell.bounds.extents.y + popupBounds.extents.y - 5f;
		localPosition.z = -2f;
		transform.localPosition = localPosition;
		transform = nameParent.transform;
		localPosition = transform.localPosition;
		localPosition.y += mPetLineupCell.bounds.extents.y + nameBounds.extents.y;
		localPosition.z = -2f;
		transform.localPosition = localPosition;
		this.bounds = NGUIMath.CalculateRelativeWidgetBounds(cachedTransform);
	}

	/// <summary>
	/// Stores the list reference, so cells given the same list share it.
	/// </summary>
	public void SetOptions(List<string> options_)
	{
		petAiPopupList.items = options_;
	}

	public string GetSelection()
	{
		return petAiPopupList.selection;
	}

	public void SetSelection(string selection_)
	{
		petAiPopupList.selection = selection_;
	}
}
