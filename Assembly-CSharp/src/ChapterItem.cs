/*
 * A clickable chapter header row with an id, a title and an open flag. Awake finds the PlayIcon
 * sprite and the Title label among its children. The Title and Opened setters only mark the row
 * dirty, and the next Update redraws it. This means values set before Awake still show up on the
 * first Update, even though Awake blanks the label. A click flips the open flag and reports the id
 * and the new state to onChapterItemSelected.
 */
using UnityEngine;

/// <summary>
/// 章节条目
/// </summary>
public class ChapterItem : MonoBehaviour 
{
    //---------------------------------------------------------------------------------------------
    public delegate void OnChapterItemSelected(int id_, bool open);
    //---------------------------------------------------------------------------------------------
    private Transform mCachedTrans;
    
    private UISprite mPlayIconSprite;
    private UILabel mTitleLabel;

    public OnChapterItemSelected onChapterItemSelected;
    //---------------------------------------------------------------------------------------------
    private int mId;
    private string mTitle;
    private bool mOpened = false;

    /// <summary>
    /// Dirty flag set by the setters and by clicks, and cleared in Update, so the widgets are
    /// redrawn at most once per frame.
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

    public bool Opened {
        get {
            return mOpened;
        }
        set {
            if(mOpened != value) {
                mOpened = value;
                mChanged = true;
            }
        }
    }

    //---------------------------------------------------------------------------------------------
    void Awake() 
    {
        mCachedTrans = transform;
        mPlayIconSprite = GetWidget<UISprite>("PlayIcon");
        mTitleLabel = GetWidget<UILabel>("Title");
        mTitleLabel.text = string.Empty;
    }

    void OnStart() 
    {
        
    }
    
    /// <summary>
    /// Looks up a direct or nested child by path name and returns its component, or null if the
    /// child is missing; it relies on mCachedTrans, which Awake sets.
    /// </summary>
    public T GetWidget<T>(string subName) where T : Component 
    {
        Transform subTrans = mCachedTrans.Find(subName);
        if(subTrans == null) {
            return null;
        }
        return subTrans.GetComponent<T>();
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
        mTitleLabel.text = mTitle; 
        // The play icon is turned 180 degrees around Z while the chapter is open and set back to 0
        // degrees when it is closed.
        if(mOpened) {
            mPlayIconSprite.transform.localRotation = Quaternion.Euler(0f, 0f, 180f);
        } else {
            mPlayIconSprite.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
        }
    }

    /// <summary>
    /// With no handler attached, the click is ignored completely and the open flag is not flipped
    /// either.
    /// </summary>
    void OnSelectButtonClicked() 
    {
        if(onChapterItemSelected != null) {
            mOpened = !mOpened;
            mChanged = true;
            onChapterItemSelected(mId, mOpened);
        }
    }
}
