/*
 * Shows one pet's name, level, order sprite, portrait, rank and AI dropdown. Each setter changes
 * its widget only when the value differs and raises a dirty flag; Update clears the flag and then
 * shows or hides the whole object according to Valid. Start raises the flag so the first frame
 * applies visibility.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BattleAIPetCell : MonoBehaviour
{
	public int _petTeamIndex;
	public UIPopupList _petAiPopupList;
	public UILabel _petName;
	public UILabel _petLevel;
	public UISprite _petOrder;
	public UITexture _petHeader;
	public UISprite _petRank;
	/// <summary>
	/// Raised by the setters and by Valid, cleared by Update.
	/// </summary>
	private bool mChangedLastFrame;
	private bool mIsFirst;
	private bool mValid;
	/// <summary>
	/// Starts at -1 so the first SetPetLevel with any real level updates the label; SetPetLevel(5)
	/// writes "LV5".
	/// </summary>
	private int mPetLevel = -1;
	private string mPetId = string.Empty;
	private GameObject mCachedGameObject;

	public bool Valid
	{
		get
		{
			return mValid;
		}
		set
		{
			if (mValid != value)
			{
				mValid = value;
				mChangedLastFrame = true;
			}
		}
	}

	public string PetId()
	{
		return mPetId;
	}

	public void SetPetId(string petId_)
	{
		mPetId = petId_;
	}

	public void SetPetName(string petName_)
	{
		if (_petName.text != petName_)
		{
			_petName.text = petName_;
			mChangedLastFrame = true;
		}
	}

	public void SetPetLevel(int petLevel_)
	{
		if (mPetLevel != petLevel_)
		{
			mPetLevel = petLevel_;
			_petLevel.text = string.Format("LV{0}", mPetLevel);
			mChangedLastFrame = true;
		}
	}

	public void SetIsFirstInBattleLine(bool isFirst_)
	{
		// mIsFirst starts false, so an initial call with false leaves the sprite as the prefab set
		// it.
		if (mIsFirst != isFirst_)
		{
			mIsFirst = isFirst_;
			_petOrder.spriteName = ((!isFirst_) ? "Bench" : "Starting");
			mChangedLastFrame = true;
		}
	}

	public void SetPetHeader(int petId)
	{
		// Marks the cell dirty on every call, with no comparison.
		PetFaceIcon1Loader.Instance.LoadToUITexture(_petHeader, petId, true);
		mChangedLastFrame = true;
	}

	public void SetPetRank(string spriteName_)
	{
		if (!string.Equals(_petRank.spriteName, spriteName_))
		{
			_petRank.spriteName = spriteName_;
			mChangedLastFrame = true;
		}
	}

	public void SetPopupList(List<string> items_)
	{
		// A null list leaves the current items and selection untouched; otherwise the selection is
		// cleared before the items are copied.
		if (items_ == null)
		{
			return;
		}
		_petAiPopupList.items.Clear();
		_petAiPopupList.selection = string.Empty;
		for (int i = 0; i < items_.Count; i++)
		{
			_petAiPopupList.items.Add(items_[i]);
		}
		mChangedLastFrame = true;
	}

	public void SetSelection(string selection)
	{
		_petAiPopupList.selection = selection;
	}

	public string PopupListSelection()
	{
		// Returns null while the dropdown is not assigned.
		if (_petAiPopupList == null)
		{
			return null;
		}
		return _petAiPopupList.selection;
	}

	private void Awake()
	{
		mCachedGameObject = gameObject;
	}

	private void Start()
	{
		mChangedLastFrame = true;
	}

	private void Update()
	{
		if (!mChangedLastFrame)
		{
			return;
		}
		if (mChangedLastFrame)
		{
			mChangedLastFrame = false;
		}
		if (!Valid)
		{
			HideAllWidgets();
		}
		else
		{
			ShowAllWidgets();
		}
	}

	private void HideAllWidgets()
	{
		NGUITools.SetActive(mCachedGameObject, false);
	}

	private void ShowAllWidgets()
	{
		NGUITools.SetActive(mCachedGameObject, true);
	}
}
