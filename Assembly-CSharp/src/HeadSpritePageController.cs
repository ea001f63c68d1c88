/*
 * Shows one race's pets in pages of up to 20 portraits, reusing a fixed pool of items built once
 * in Awake under a grid. A race change arrives through the static ChangeHeadSprite.onRaceChanged
 * hook, recounts the pets and loads page one. Swipes and the two arrow handlers step pages through
 * ReloadPage. Pages are 1-based, and 0 for both current and max page means nothing is loaded. A
 * chosen portrait travels from its UICheckbox through HeadSpriteItem.OnActivateDelegate to
 * OnPetSelectChanged and out through onPetItemSelected.
 */
using UnityEngine;
using System.Collections.Generic;

public class HeadSpritePageController : MonoBehaviour 
{
	public delegate void OnPetItemSelected(int petId_);
    public delegate void OnPetReset();
	
	public OnPetItemSelected onPetItemSelected;
    public OnPetReset onPetReset;
	
	public const int MaxItemsPerPage = 20;
	public const string ItemPrefabName = "Prefabs/Module/MainView/TabView/TabPlayerContent/ChangeHeadSprite/ChangeHeadSpriteItem";
	public UIGrid _grid;
	public UILabel _pageInfoLabel;
	public SwipeEventHandler _bottomSwipeHandler;
	
	public ChangeHeadSprite _changeHeadSprite;
	
	int mCurPage;
	int mMaxPage;
	int mTotalCount;
    int mCurrentRaceId;
	
	GameObject mItemPrefab;
	List<GameObject> mChildren;
	
	void Awake()
	{
        // The hook is static, so assigning it replaces any other handler; OnDestroy clears it so a
        // destroyed controller is no longer called.
        ChangeHeadSprite.onRaceChanged = OnRaceChanged;
        _bottomSwipeHandler.onSwipe = OnSwipe;
        _bottomSwipeHandler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
        // The pool must exist before any race change, because ReloadPage and HideAll index
        // mChildren without checking it.
        PreCreateGameObject();
	}
	
	void OnDestroy()
	{
        ChangeHeadSprite.onRaceChanged = null;
		if (mChildren != null)
		{
			for (int i = 0, imax = mChildren.Count; i < imax; ++i)
			{
				GameObject go = mChildren[i];
				// Pool items are flagged DontSave and so are not removed when a scene unloads;
				// they are destroyed here one by one.
				DestroyImmediate(go);
			}
			
			mChildren.Clear();
			mChildren = null;
		}
		mItemPrefab = null;
	}
	
	void PreCreateGameObject()
	{
        if(_grid == null)
        {
            Debug.LogError("_grid == null");
            return;
        }
        // With hideInactive set, Reposition lays out only the items active on the current page.
        _grid.hideInactive = true;
        mItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(ItemPrefabName) as GameObject;
        mChildren = new List<GameObject>(MaxItemsPerPage + 1);
        GameObject parentObj = _grid.gameObject;
        Transform padrentTransform = parentObj.transform;
        for(int i = 0, imax = MaxItemsPerPage; i < imax; ++i)
        {
            var item = Utility.AddChild(parentObj, mItemPrefab);
            UICheckbox itemCheckbox = item.AddComponent<UICheckbox>();
            itemCheckbox.startsChecked = false;
            itemCheckbox.optionCanBeNone = false;
            itemCheckbox.functionName = "OnActivateDelegate";
            // Sharing the grid transform as radio root puts all items in one group, so checking
            // one unchecks the rest. optionCanBeNone false stops a click from leaving none
            // checked.
            itemCheckbox.radioButtonRoot = padrentTransform;
            
            // Each item gets its own swipe handler, so a swipe that starts on a portrait turns the
            // page just as the bottom area does.
            SwipeEventHandler swipeEventHandler = item.AddComponent<SwipeEventHandler>();
            swipeEventHandler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
            swipeEventHandler._methodName = string.Empty;
            swipeEventHandler._target = null;
            swipeEventHandler.onSwipe = OnSwipe;
            
            HeadSpriteItem headSpriteItem = item.GetComponent<HeadSpriteItem>();
            headSpriteItem.onPetItemSelected = OnPetSelectChanged;
            
            item.name = (i + 1).ToString();
			item.hideFlags = HideFlags.DontSave;
			// Items start hidden; ReloadPage shows as many as the page needs.
			NGUITools.SetActiveSelf(item, false);
            mChildren.Add(item);
        }
	}
	
	
	void OnSwipe(SwipeEventHandler.SwipeDirection direction_)
	{
		switch(direction_)
		{
        // A left swipe moves forward and stops at mMaxPage. This also blocks paging when nothing
        // is loaded, since 0 == 0.
        case SwipeEventHandler.SwipeDirection.Left :
            if(mCurPage == mMaxPage)
            {
                return; 
            }
            mCurPage++;
            ReloadPage(true);
            break;
        case SwipeEventHandler.SwipeDirection.Right :
            // Page 0 is the empty state and page 1 the first page, so neither can go back.
            if(mCurPage == 0 || mCurPage == 1)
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
		// The left button goes back a page, the same as a right swipe.
		OnSwipe(SwipeEventHandler.SwipeDirection.Right);
	}
	
	void OnRhsBtn()
	{
		OnSwipe(SwipeEventHandler.SwipeDirection.Left);
	}
	
	
	void OnPetSelectChanged(int petId_)
	{
		if(onPetItemSelected != null)
		{
			onPetItemSelected(petId_);
		}
	}
    void OnRaceChanged(int raceId_)
    {
        // Page state is cleared first so the empty case leaves zeros in both the fields and the
        // label.
        ResetPageInfo(); 
        mCurrentRaceId = raceId_;
        mTotalCount = HeadSpriteManager.Instance.PetCount(mCurrentRaceId);
        if (mTotalCount == 0)
        {
            HideAll();
            if (_pageInfoLabel != null)
            {
                _pageInfoLabel.text = string.Format("{0} / {1}",0,0);
            }
            return ;
        }
        RecalculatePage();
        // A race change sends no reset notice; only page turns do.
        ReloadPage(false);
    }

    public void SelectPetSprite(int _petId)
    {
        int index = HeadSpriteManager.Instance.GetPetIndex(mCurrentRaceId, _petId);

        // Turns a flat index into a 1-based page and slot. Index 25 gives page ceil(26 / 20) = 2
        // and slot 25 - 20 = 5. An index of -1 gives page 0, which SelectItem rejects with a
        // warning.
        int needPage = Mathf.CeilToInt((index + 1) / (float)MaxItemsPerPage);
        int needIndex = index - (needPage - 1) * MaxItemsPerPage;
        SelectItem(needPage, needIndex);
    }

    public void SelectItem(int _page,int _num)
    {
        if (_page < 1 || _page > mMaxPage)
        {
            Debug.LogWarning("The page selected out of range");
            return;
        }
        mCurPage = _page;
        // Reloading clears every checkbox in the pool first, so the loop below only has to check
        // the wanted slot.
        ReloadPage(false);

        for (int k = 0; k < MaxItemsPerPage; ++k)
        {
            GameObject go = mChildren[k];
            HeadSpriteItem hsi = go.GetComponent<HeadSpriteItem>();
            UICheckbox check = go.GetComponent<UICheckbox>();
            if (k == _num)
            {
                // Unmet slots have their colliders off and are never checked; asking for one only
                // logs a warning.
                if (hsi.HasMet)
                {
                    check.isChecked = true;
                }
                else
                {
                    Debug.LogWarning("HeadPageSprite try to select a icon that have not met yet");
                }
            }
            else
            {
                if (hsi.HasMet)
                {
                    check.isChecked = false;
                }
            }
        }
    }
	
	void ReloadPage(bool sendResetNotify_)
	{
	    // Clamps the visible range to the total. With 45 pets, page 3 starts at 40 and would end
	    // at 59; diffCount 60 - 45 = 15 pulls the end back to 44, so five items show.
	    int startIndex = (mCurPage - 1) * MaxItemsPerPage;
        int endIndex = startIndex + MaxItemsPerPage - 1;
        int diffCount = mCurPage * MaxItemsPerPage - mTotalCount;
        if(diffCount > 0)
        {
            endIndex -= diffCount;
        }
        GameDebuger.Log(string.Format("race id => {0} ,total => {1} ,  current page => {2} , max page = {3} , start index => {4} , end index => {5}", mCurrentRaceId,mTotalCount,mCurPage,mMaxPage,startIndex,endIndex),true);
        
        IllustrationModel illustrationModel = IllustrationManager.Instance.GetIllustrationModel();
        int itemIndex = 0;
        bool hasMet = false;
		
        for(int i = startIndex; i <= endIndex; ++i)
        {
            int petId = HeadSpriteManager.Instance.GetPetId(mCurrentRaceId , i);
            GameObject item = mChildren[itemIndex];
            if(!NGUITools.GetActive(item))
            {
                NGUITools.SetActiveSelf(item, true);
            }
            HeadSpriteItem hsi = item.GetComponent<HeadSpriteItem>();
            hasMet = IllustrationManager.Instance.GetIllustrationModel().petHasMet(petId);
            hsi.PetId = petId;
            hsi.HasMet = hasMet;
            // Marks the pet whose picture is the one currently in use on the ChangeHeadSprite
            // panel.
            hsi.isCurrent = petId == _changeHeadSprite.curHeadSpriteId;
            hsi.UpdateView();
            

            var isChecked = item.GetComponent<UICheckbox>();
            // optionCanBeNone is raised only while clearing, so the radio group accepts the
            // uncheck. A selection never carries over to the different pet now in that slot.
            if(isChecked.isChecked)
            {
                isChecked.optionCanBeNone = true;
                isChecked.isChecked = false;
                isChecked.optionCanBeNone = false;
            }
            itemIndex++;
        }
        // Pool items past the page's last pet are unchecked and hidden.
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
                NGUITools.SetActiveSelf(item , false);
            }
        }

        // Sent only on page turns, after every checkbox on the page has been cleared.
        if(sendResetNotify_ && onPetReset != null)
        {
            onPetReset();
        }
		
		// Repositions at once because the set of active items has just changed.
		_grid.Reposition();
		
		if(_pageInfoLabel != null)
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
	
    void ResetPageInfo()
    {
		mCurPage = 0;
        mMaxPage = 0; 
        mTotalCount = 0;
    }
	
	void RecalculatePage()
	{
		mCurPage = 1 ;
        // 45 pets give ceil(45 / 20) = 3 pages and 40 give 2; the caller has already handled a
        // count of 0.
        mMaxPage = Mathf.CeilToInt(mTotalCount / (float)MaxItemsPerPage);
	}
}
