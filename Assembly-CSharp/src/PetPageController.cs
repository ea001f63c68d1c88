/*
 * Shows the pets of one race in pages of up to twenty reusable item objects, moved by horizontal
 * swipes or the two button handlers. Awake hooks the race-change callback and builds the pool of
 * inactive items once. Each race change resets the counters, asks IllustrationManager for the
 * race's pet count, and either hides everything or opens page one. ReloadPage fills slots from the
 * current page's index range, checks the radio checkbox of the first met pet, and deactivates
 * leftover slots. Item selections are passed on through onPetItemSelected, and onPetReset fires
 * when a page reached by swiping has no met pet.
 */
using UnityEngine;
using System.Collections.Generic;

public class PetPageController : MonoBehaviour
{
	////////////////////////////////////////////////////////////////////////
	public delegate void OnPetItemSelected( int petId_ );
	public OnPetItemSelected onPetItemSelected;

	/// <summary>
	/// Raised by ReloadPage when a page reached by swiping has no met pet, so no item is left
	/// checked.
	/// </summary>
	public delegate void OnPetReset();
	public OnPetReset onPetReset;

	////////////////////////////////////////////////////////////////////////
	public 	const int MaxItemsPerPage = 20;
	public 	const string ItemPrefabName = "Prefabs/Module/MainView/TabView/TabPetHandBookContent/PetHandBookInfoContent/PetHandBookItem";

	public 	UIGrid 			_grid;
	private UnityEngine.GameObject mItemPrefab;

	private List<GameObject> mChildren;

	public	UILabel 				_pageInfoLabel;

	/// <summary>
	/// Counts from 1 once a race has pets; 0 means an empty race or none chosen yet.
	/// </summary>
	private int mCurPage;
	private int mMaxPage;
	private int mTotalCount;

	private int mCurrentRaceId;

	public SwipeEventHandler _bottomSwipeHandler;

	private void Awake()
	{
		// This assigns rather than adds to the static callback, so only the latest controller
		// receives race changes until OnDestroy clears it.
		PetHandBookController.onRaceChanged = OnRaceChanged;
		_bottomSwipeHandler.onSwipe = OnSwipe;
		_bottomSwipeHandler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;

		PreCreateGameObject();
	}


	private void OnDestroy()
	{
		PetHandBookController.onRaceChanged = null;

		if(mChildren != null)
		{
			for( int i = 0, imax = mChildren.Count; i < imax; ++i )
			{
				GameObject go = mChildren[i];
				DestroyImmediate(go);
			}
			mChildren.Clear();
			mChildren = null;
		}
		mItemPrefab = null;
	}


	/// <summary>
	/// If _grid is missing this only logs, leaving mChildren null. Every item shares the grid
	/// transform as its radio root, so at most one item is checked at a time.
	/// </summary>
	private void PreCreateGameObject()
	{
		if(null == _grid)
		{
			Debug.LogError("_grid == null");
			return;
		}

		// The grid's layout skips deactivated slots when it repositions.
		_grid.hideInactive = true;
		mItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(ItemPrefabName) as GameObject;
		mChildren = new List<GameObject>(MaxItemsPerPage + 1);
		GameObject _Container = _grid.gameObject;
		Transform root_ = _Container.transform;
		
		for(int i = 0,imax= MaxItemsPerPage; i < imax; ++i)
		{
			GameObject go = Utility.AddChild(_Container,mItemPrefab);
			UICheckbox comp = go.AddComponent<UICheckbox>();
			comp.startsChecked = false;
			comp.optionCanBeNone = false;
			comp.functionName = "OnActivateDelegate";
			comp.radioButtonRoot = root_;
			
			SwipeEventHandler eventHandler = go.AddComponent<SwipeEventHandler>();
			eventHandler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
			eventHandler._methodName = string.Empty;
			eventHandler._target = null;
			eventHandler.onSwipe = OnSwipe;
			
			PetHandBookItem petHandBookItem = go.GetComponent<PetHandBookItem>();
			petHandBookItem.onPetItemSelected = OnPetSelectChanged;
			
			go.name = (i+1).ToString();
			go.hideFlags = HideFlags.DontSave;

			NGUITools.SetActiveSelf( go, false );
			mChildren.Add( go );
		}
	}
	
	/// <summary>
	/// Left moves forward unless already on the last page, and Right moves back unless on page 1 or
	/// 0. With 45 pets mMaxPage is 3, so a left swipe on page 3 is ignored. With an empty race both
	/// counters are 0, so both guards block.
	/// </summary>
	private void OnSwipe(SwipeEventHandler.SwipeDirection direction_)
	{
		switch( direction_)
		{
			case SwipeEventHandler.SwipeDirection.Left:
				if( mCurPage == mMaxPage ) return;
				++mCurPage;
				ReloadPage();
				break;
			case SwipeEventHandler.SwipeDirection.Right:
				if( mCurPage ==0 || mCurPage == 1) return;
				--mCurPage;
				ReloadPage();
				break;
		}
	}
	
	/// <summary>
	/// The left button maps to a right swipe, which goes to the previous page; the right button
	/// below goes to the next page.
	/// </summary>
	private void OnLhsBtn()
	{
		OnSwipe( SwipeEventHandler.SwipeDirection.Right );
	}
	
	private void OnRhsBtn()
	{
		OnSwipe( SwipeEventHandler.SwipeDirection.Left );
	}
	
	private void OnPetSelectChanged( int petId_ )
	{
		if( null != onPetItemSelected)
		{
			onPetItemSelected( petId_ );
		}
	}
	private void OnRaceChanged( int raceId_ )
	{
		// Resetting first makes an empty race leave page 0 of 0, which the swipe guards then
		// block.
		ResetPageInfo();
		mCurrentRaceId = raceId_;
		
		mTotalCount = IllustrationManager.Instance.PetCount( mCurrentRaceId );

		if( mTotalCount == 0 )
		{
			HideAll();
			if( _pageInfoLabel != null ) _pageInfoLabel.text = string.Format("{0} / {1}",0,0);
			return;
		}
		
		RecalculatePage();
		// Passes false so that opening a race whose first page has no met pet does not raise
		// onPetReset.
		ReloadPage( false );
	}
	void ReloadPage( bool sendResetNotify_ = true )
	{	
		// Example: 45 pets on page 3 gives start 40 and end 59; overhead is 3*20-45 = 15, so end
		// becomes 44 and slots 0 to 4 are filled.
		int startIndex = (mCurPage - 1) * MaxItemsPerPage;
		int endIndex = startIndex + MaxItemsPerPage - 1;
		
		int overhead = mCurPage * MaxItemsPerPage - mTotalCount;
		if( overhead > 0)
		{
			endIndex -= overhead;
		}
		
		GameDebuger.Log( string.Format("race id => {0} ,total => {1} ,  current page => {2} , max page = {3} , start index => {4} , end index => {5}",mCurrentRaceId, mTotalCount, mCurPage, mMaxPage , startIndex, endIndex), true );

		IllustrationModel illModel = IllustrationManager.Instance.GetIllustrationModel();
		int i = 0;
		bool first = true;
		bool petHasMet = false;
		// k walks the race-wide pet index while i walks the pool slot, starting at 0.
		for( int k = startIndex ; k <= endIndex ; ++k , ++i)
		{
			int petId = IllustrationManager.Instance.GetPetId( mCurrentRaceId,k);
			
			GameObject gameObj = mChildren[ i ];
			
			if( !NGUITools.GetActive( gameObj ) )
			{
				NGUITools.SetActiveSelf( gameObj , true );
			}

			PetHandBookItem handbookItem = gameObj.GetComponent < PetHandBookItem >();
			
			petHasMet = IllustrationManager.Instance.GetIllustrationModel().petHasMet( petId );
			
			handbookItem.PetId = petId;
			handbookItem.HasMet = petHasMet;
			handbookItem.HasOwned = IllustrationManager.Instance.GetIllustrationModel().hasPet( petId );
			handbookItem.IsNew = illModel.IsNewPet( mCurrentRaceId , petId );
			handbookItem.UpdateView();
			
			// Only the first met pet on the page is checked. If its slot was already checked,
			// optionCanBeNone is lifted briefly so the radio group allows an uncheck, giving a
			// real off-then-on change instead of a no-op assignment.
			if( petHasMet )
			{
				if( first )
				{
					first = false;
					UICheckbox checkbox = gameObj.GetComponent< UICheckbox >();
				
					if( checkbox.isChecked )
					{
						checkbox.optionCanBeNone = true;
						checkbox.isChecked = false;
						checkbox.optionCanBeNone = false;
						checkbox.isChecked = true;
					}
					else
					{
						checkbox.isChecked = true;
					}
				}
			}
			else
			{
				// Unmet pets are unchecked, with optionCanBeNone lifted so the radio group accepts
				// having none checked.
				UICheckbox checkbox = gameObj.GetComponent< UICheckbox >();

				if( checkbox.isChecked )
				{
					checkbox.optionCanBeNone = true;
					checkbox.isChecked = false;
					checkbox.optionCanBeNone = false;
				}
			}
		}
		
		// i carries on from the fill loop, so only the slots after the last filled one are cleared
		// and hidden.
		for( int imax = mChildren.Count ; i < imax ; ++i)
		{
			GameObject gameObj = mChildren [ i ];
			
			UICheckbox checkbox = gameObj.GetComponent< UICheckbox >();
		
			if( checkbox.isChecked )
			{
				checkbox.optionCanBeNone = true;
				checkbox.isChecked = false;
				checkbox.optionCanBeNone = false;
			}
			
			if( NGUITools.GetActive( gameObj ) )
			{
				NGUITools.SetActiveSelf( gameObj , false );
			}
		}
		
		// first still being true means no met pet appeared on this page.
		if( first && sendResetNotify_ )
		{
			if( null != onPetReset ) onPetReset();
		}
		// Asks the grid for a fresh layout after the activation changes.
		_grid.repositionNow = true;
		
		if( _pageInfoLabel != null ) _pageInfoLabel.text = string.Format("{0} / {1}",mCurPage,mMaxPage);
	}
	
	private void HideAll()
	{
		for( int i = 0, imax = mChildren.Count ; i < imax ; ++i)
		{
			GameObject gameObj = mChildren [ i ];
			
			UICheckbox checkbox = gameObj.GetComponent< UICheckbox >();
			
			if( checkbox.isChecked )
			{
				checkbox.optionCanBeNone = true;
				checkbox.isChecked = false;
				checkbox.optionCanBeNone = false;
			}
			
			if( NGUITools.GetActive( gameObj ) )
			{
				NGUITools.SetActiveSelf( gameObj , false );
			}
		}
	}
	
	private void ResetPageInfo()
	{
		mCurPage = 0;
		mMaxPage = 0;
		mTotalCount = 0;
	}
	
	private void RecalculatePage()
	{
		mCurPage = 1;
		// Rounds up so a partial page counts: 45 pets gives 2.25, so 3 pages, and 40 pets gives
		// exactly 2.
		mMaxPage = Mathf.CeilToInt( ( (float)mTotalCount ) / (float)MaxItemsPerPage );
	}
}
