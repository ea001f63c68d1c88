/*
 * One journal entry row in the journal list. Its data setters only mark the row dirty, and Update
 * redraws it. A locked row shows only the Lock label. An unlocked row shows "index、title", tinted
 * orange while selected, plus the play icon when the entry has a plot. Awake wires an optional
 * UICheckbox so that selection changes reach OnItemSelected. Both selection changes and replay
 * clicks go to onJournalItemSelected, and a flag tells them apart. The static helpers build a
 * PlayerPrefs key per player and index, and test whether that key is stored.
 */
using UnityEngine;

/// <summary>
/// 山河志条目
/// </summary>
public class JournalItem : MonoBehaviour 
{
    //---------------------------------------------------------------------------------------------
    public delegate void OnJournalItemSelected(int id_, int index_, bool selected_, bool replay);
    
    //---------------------------------------------------------------------------------------------
    private Transform mCachedTrans;
    
    private UISprite mPlayIconSprite;
    private UILabel mTitleLabel;
	private UILabel mLockLabel;
    
    public OnJournalItemSelected onJournalItemSelected;
    //---------------------------------------------------------------------------------------------
    private int mId;
    private int mIndex;
    private bool mUnavailable;
    private string mTitle;
    private bool mWithPlot;

    private bool mSelected;
    
    /// <summary>
    /// Set by any setter whose value actually changes, and consumed once per frame by Update.
    /// </summary>
    private bool mChanged = false;
    //---------------------------------------------------------------------------------------------
    public int ID {
        get {
            return mId;
        }
        set {
            mId = value;
        }
    }

    public int Index {
        get {
            return mIndex;
        }
        set {
            if(mIndex != value) {
                mIndex = value;
                mChanged = true;
            }
        }
    }

    public bool UnAvailable {
        get {
            return mUnavailable;
        }
        set {
            if(mUnavailable != value) {
                mUnavailable = value;
                mChanged = true;
            }
        }
    }
    
    public string Title {
        get {
            return mTitle;
        }
        set {
            if(mTitle != value) {
                mTitle = value;
                mChanged = true;
            }
        }
    }

    public bool WithPlot {
        get {
            return mWithPlot;
        }
        set {
            if(mWithPlot != value) {
                mWithPlot = value;
                mChanged = true;
            }
        }
    }
    
    protected bool Selected {
        get {
            return mSelected;
        }
        set {
            if(mSelected != value) {
                mSelected = value;
                mChanged = true;
            }
        }
    }
    
    /// <summary>
    /// The PlayerPrefs key for this row's current index, built the same way as GetKeyByIndex.
    /// </summary>
    protected string Key {
        get {
            return GetKeyByIndex(mIndex);
        }
    }
    
    public static string GetKeyByIndex(int index_) {
        // For example, player id 1001 and index 3 give "GameManual_1001_3", so each player has
        // separate keys.
        return string.Format("GameManual_{0}_{1}", PlayerModel.Instance.GetPlayerId(), index_);
    }
    
    /// <summary>
    /// True only when a value has already been stored under this player's key for the index.
    /// </summary>
    public static bool Exists(int index_) {
        string key = GetKeyByIndex(index_);
        return PlayerPrefs.HasKey(key);
    }

    //---------------------------------------------------------------------------------------------
    void Awake() 
    {
        mCachedTrans = transform;
        
        // The checkbox is optional. Without it the row never receives selection changes, though
        // replay clicks still work.
        UICheckbox checkbox = GetComponent<UICheckbox>();
        if(checkbox != null) {
            checkbox.onStateChange = OnItemSelected;
        }
        
        mPlayIconSprite = GetWidget<UISprite>("PlayIcon");
        mTitleLabel = GetWidget<UILabel>("Title");

        mLockLabel = GetWidget<UILabel>("Lock");

        // The icon stays hidden until the first redraw decides whether the entry has a plot; this
        // assumes the PlayIcon child exists.
        mPlayIconSprite.alpha = 0;
    }

    void Start() 
    {
        
    }

    void Update() 
    {
        if(mChanged) {
            mChanged = false;
            ChangeStatus();
        }
    }

    void ChangeStatus() 
    {  
        // Locked rows return early, so their title text and color are never updated while locked.
        if(mUnavailable) {
            if(mPlayIconSprite != null) {
                mPlayIconSprite.alpha = 0;
            }
            if(mTitleLabel != null) {
                mTitleLabel.alpha = 0;
            }
			if(mLockLabel != null) {
                mLockLabel.alpha = 1;
            }
            return;
        }

        UnityEngine.Color color = UnityEngine.Color.white;
        // Selected rows use RGB (1, 0.667, 0.306), which is about (255, 170, 78), an orange;
        // unselected rows use white.
        if(mSelected) {
            color.r = 1f;
            color.g = 0.6666667f;
            color.b = 0.30588236f;
            color.a = 1f;
        }
        if(mTitleLabel != null) {
            mTitleLabel.color = color;
            // The NGUI color markup draws the number and separator in white and the title in the
            // label color; for example, index 2 reads "2、" and then the title.
            mTitleLabel.text = string.Format(I18nMessagesManager.gettext("[ffffff]{0}、[-]{1}"), mIndex, mTitle);
        }
        if(mPlayIconSprite != null) {
            // The icon is fully visible only for entries with a plot, and hidden otherwise.
            mPlayIconSprite.alpha = (mWithPlot ? 1 : 0);
        }
		if(mLockLabel != null) {
            mLockLabel.alpha = 0;
        }
    }

    public T GetWidget<T>(string subName) where T : Component 
    {
        Transform subTrans = mCachedTrans.Find(subName);
        if(subTrans == null) {
            return null;
        }
        return subTrans.GetComponent<T>();
    }

    void OnItemSelected(bool selected_) 
    {
        // Going through the property marks the row dirty only when the state really changes.
        Selected = selected_;
        
        if(onJournalItemSelected != null) {
            onJournalItemSelected(mId, mIndex, selected_, false);
        }
    }
    
    /// <summary>
    /// Replay passes the current selection state along unchanged, so the handler both replays the
    /// plot and, if the row is selected, rebuilds the content.
    /// </summary>
    void OnReplayButtonClicked() 
    {
        if(onJournalItemSelected != null) {
            onJournalItemSelected(mId, mIndex, Selected, true);
        }
    }
}
