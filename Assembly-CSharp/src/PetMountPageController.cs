/*
 * Pages through PetRidingModel's list of rideable pets, 16 at a time, reusing a pool of items
 * built once in Awake. InitView counts the list and opens on the page holding the mount being
 * ridden, or else the last owned one. Swipes and arrow handlers move pages through ReloadPage,
 * which fills the items and checks one automatically. UpdatePageViewInfo refreshes mount and
 * riding state in place. Selections run from each item's UICheckbox through
 * PetMountItem.OnActivateDelegate and OnPetSelectChanged to onPetItemSelected.
 */
using UnityEngine;
using System.Collections.Generic;

public class PetMountPageController : MonoBehaviour
{
    public delegate void OnPetItemSelected(int petId);
    public delegate void OnPetReset();

    public OnPetItemSelected onPetItemSelected;
    public OnPetReset onPetReset;

    public const int MaxItemsPerPage = 16;
    public const string ItemPrefabName = "Prefabs/Module/PetMountPrefab/PetMountItem";

    public UIGrid _grid;
    public UILabel _pageInfoLabel;
    public SwipeEventHandler _bottomSwipeHandler;

    int mCurPage;
    int mMaxPage;
    int mTotalCount;

    GameObject mItemPrefab;
    List<GameObject> mChildren;


    void Awake()
    {
        _bottomSwipeHandler.onSwipe = OnSwipe;
        _bottomSwipeHandler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
        // ReloadPage and HideAll index mChildren without checks, so the pool is built here before
        // InitView can run.
        PreCreateGameObject();
    }

    void OnDestroy()
    {
        if (mChildren != null)
        {
            for (int i = 0, imax = mChildren.Count; i < imax; ++i)
            {
                GameObject go = mChildren[i];
                // Pool items are flagged DontSave and do not go away with the scene, so each is
                // removed here.
                DestroyImmediate(go);
            }

            mChildren.Clear();
            mChildren = null;
        }
        mItemPrefab = null;
    }

    void PreCreateGameObject()
    {
        if (_grid == null)
        {
            Debug.LogError("_grid == null");
            return;
        }

        mItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(ItemPrefabName) as GameObject;

        mChildren = new List<GameObject>(MaxItemsPerPage + 1);
        GameObject parentObj = _grid.gameObject;
        Transform padrentTransform = parentObj.transform;
        for (int i = 0, imax = MaxItemsPerPage; i < imax; ++i)
        {
            var item = Utility.AddChild(parentObj, mItemPrefab);
            UICheckbox itemCheckbox = item.AddComponent<UICheckbox>();
            itemCheckbox.startsChecked = false;
            itemCheckbox.optionCanBeNone = false;
            itemCheckbox.functionName = "OnActivateDelegate";
            // One radio group rooted at the grid: checking an item unchecks the others, and
            // optionCanBeNone false stops a click from clearing the selection.
            itemCheckbox.radioButtonRoot = padrentTransform;

            SwipeEventHandler swipeEventHandler = item.AddComponent<SwipeEventHandler>();
            swipeEventHandler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
            swipeEventHandler._methodName = string.Empty;
            swipeEventHandler._target = null;
            // A swipe that starts on an item pages the list like the bottom area.
            swipeEventHandler.onSwipe = OnSwipe;

            PetMountItem petItem = item.GetComponent<PetMountItem>();
            petItem.onPetItemSelected = OnPetSelectChanged;

            item.name = (i + 1).ToString();
            item.hideFlags = HideFlags.DontSave;
            NGUITools.SetActiveSelf(item, false);
            mChildren.Add(item);
        }
    }

    public void InitView()
    {
        mTotalCount = PetRidingModel.Instance.GetPetMountList().Count;
        // An empty list hides every item and shows 0/0 without loading a page.
        if (mTotalCount == 0)
        {
            HideAll();
            if (_pageInfoLabel != null)
            {
                _pageInfoLabel.text = string.Format("{0}/{1}", 0,0);
            }
            return;
        }
        //显示最后解锁的或者当前骑乘的坐骑
        if (PetRidingModel.Instance.isRiding)
        {
            int curIndex = PetRidingModel.Instance.GetCurPetRidingIndex();
            // Pages are 1-based: index 17 gives 17 / 16 + 1 = 2, and indices 0–15 give page 1.
            mCurPage = curIndex / MaxItemsPerPage + 1;
        }
        else
        {
            int lastIndex = PetRidingModel.Instance.GetLastOwnedMountIndex();

            mCurPage = lastIndex / MaxItemsPerPage + 1;
        }
        // 40 mounts give ceil(40 / 16) = 3 pages.
        mMaxPage = Mathf.CeilToInt(mTotalCount / (float)MaxItemsPerPage);
        // Passing true lets onPetReset fire if the opening page holds no owned pet.
        ReloadPage(true);
    }

    void OnSwipe(SwipeEventHandler.SwipeDirection direction_)
    {
        switch (direction_)
        {
            case SwipeEventHandler.SwipeDirection.Left:
                // Left moves forward and stops at the last page; right goes back and stops at page
                // 1, or at 0 before any load.
                if (mCurPage == mMaxPage)
                {
                    return;
                }
                mCurPage++;
                ReloadPage(true);
                break;
            case SwipeEventHandler.SwipeDirection.Right:
                if (mCurPage == 0 || mCurPage == 1)
                {
                    return;
                }
                mCurPage--;
                ReloadPage(true);
                break;
        }
    }

    void OnLhsBtn()
    {
        // The left button goes back a page, like a right swipe.
        OnSwipe(SwipeEventHandler.SwipeDirection.Right);
    }

    void OnRhsBtn()
    {
        OnSwipe(SwipeEventHandler.SwipeDirection.Left);
    }

    void OnPetSelectChanged(int petId)
    {
        if (onPetItemSelected != null)
        {
            onPetItemSelected(petId);
        }
    }

    public void UpdatePageViewInfo()
    {
        // Must cover the page ReloadPage last filled, because PetId and HasOwned are not set again
        // here.
        int startIndex = (mCurPage - 1) * MaxItemsPerPage;
        int endIndex = startIndex + MaxItemsPerPage - 1;
        int diffCount = mCurPage * MaxItemsPerPage - mTotalCount;
        if (diffCount > 0)
        {
            endIndex -= diffCount;
        }

        
        int itemIndex = 0;
        for (int i = startIndex; i <= endIndex; ++i)
        {
            int petId = PetRidingModel.Instance.GetPetMountId(i);
            GameObject item = mChildren[itemIndex];
            if (!NGUITools.GetActive(item))
            {
                NGUITools.SetActiveSelf(item, true);
            }
            PetMountItem pet = item.GetComponent<PetMountItem>();
            // Only mount and riding state are refreshed; checkboxes and hidden slots stay as they
            // are.
            pet.HasMounted = PetRidingModel.Instance.isOwnedMount(petId);
            pet.isRiding = PetRidingModel.Instance.isPetRiding(petId);
            pet.UpdateView();
            itemIndex++;
        }
    }
    
    
    
    void ReloadPage(bool sendResetNotify_)
    {
        int startIndex = (mCurPage - 1) * MaxItemsPerPage;
        int endIndex = startIndex + MaxItemsPerPage - 1;
        // With 40 mounts, page 3's range 32–47 is cut by 48 - 40 = 8 to 32–39, filling eight
        // items.
        int diffCount = mCurPage * MaxItemsPerPage - mTotalCount;
        if (diffCount > 0)
        {
            endIndex -= diffCount;
        }

        int itemIndex = 0;

		GameObject lastOwnedPanel = null;
		GameObject riddingPanel = null;

        for (int i = startIndex; i <= endIndex; ++i)
        {
            int petId = PetRidingModel.Instance.GetPetMountId(i);
            GameObject item = mChildren[itemIndex];
            if (!NGUITools.GetActive(item))
            {
                NGUITools.SetActiveSelf(item, true);
            }
            PetMountItem pet = item.GetComponent<PetMountItem>();
            pet.PetId = petId;
            // Ownership of the pet comes from the illustration model and ownership of its mount
            // from PetRidingModel; UpdateView uses both.
            pet.HasOwned = IllustrationManager.Instance.GetIllustrationModel().hasPet(petId);
            pet.HasMounted = PetRidingModel.Instance.isOwnedMount(petId);
            pet.isRiding = PetRidingModel.Instance.isPetRiding(petId);
            pet.UpdateView();


			if(pet.HasOwned)
			{
				if(pet.isRiding)
				{
					riddingPanel = item;
				}
				// Walking in page order, lastOwnedPanel ends on the owned item with the highest
				// index on the page.
				lastOwnedPanel = item;
			}else
			{
                // Items for pets not owned are cleared. Owned items are left alone, since checking
                // the chosen item below clears the rest of the radio group.
                UICheckbox isChecked = item.GetComponent<UICheckbox>();
                if (isChecked.isChecked)
                {
                    isChecked.optionCanBeNone = true;
                    isChecked.isChecked = false;
                    isChecked.optionCanBeNone = false;
                }
			}
            itemIndex++;
        }

		// The ridden mount takes priority over the last owned one.
		if(riddingPanel != null)
		{
			UICheckbox isChecked = riddingPanel.GetComponent<UICheckbox>();
            // Setting true on an already-checked box does nothing, so it is cleared and checked
            // again to make OnActivateDelegate report the selection afresh.
            if (isChecked.isChecked)
            {
                isChecked.optionCanBeNone = true;
                isChecked.isChecked = false;
                isChecked.optionCanBeNone = false;
                isChecked.isChecked = true;
            }else
            {
                isChecked.isChecked = true;
            }
		}
		else if(lastOwnedPanel != null)
		{
		    UICheckbox isChecked = lastOwnedPanel.GetComponent<UICheckbox>();
            if (isChecked.isChecked)
            {
                isChecked.optionCanBeNone = true;
                isChecked.isChecked = false;
                isChecked.optionCanBeNone = false;
                isChecked.isChecked = true;
            }else
            {
                isChecked.isChecked = true;
            }
		}

        // Pool items past the page's last mount are unchecked and hidden.
        for (int i = itemIndex, imax = mChildren.Count; i < imax; ++i)
        {
            GameObject item = mChildren[i];
            var isChecked = item.GetComponent<UICheckbox>();
            if (isChecked.isChecked)
            {
                isChecked.optionCanBeNone = true;
                isChecked.isChecked = false;
                isChecked.optionCanBeNone = false;
            }
            if (NGUITools.GetActive(item))
            {
                NGUITools.SetActiveSelf(item, false);
            }
        }
		// The reset notice goes out only when the page holds no owned pet, so nothing was selected
		// automatically.
		if(lastOwnedPanel == null && sendResetNotify_ && onPetReset != null)
        {
            onPetReset();
        }
        // Asks the grid to reposition on its next update rather than at once.
        _grid.repositionNow = true;

        if (_pageInfoLabel != null)
        {
            _pageInfoLabel.text = string.Format("{0} / {1}", mCurPage, mMaxPage);
        }
    }

    void HideAll()
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            GameObject item = mChildren[i];
            var isChecked = item.GetComponent<UICheckbox>();
            if (isChecked.isChecked)
            {
                isChecked.optionCanBeNone = true;
                isChecked.isChecked = false;
                isChecked.optionCanBeNone = false;
            }
            if (NGUITools.GetActive(item))
            {
                NGUITools.SetActiveSelf(item, false);
            }
        }
    }
}
