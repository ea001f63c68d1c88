/*
 * Two-state toggle that swaps between a closed and an open background and slides its knob sprite
 * to match; changeState flips the stored state.
 */
using UnityEngine;

public class SwitchBtn : MonoBehaviour {
    public GameObject closeBg;
    public GameObject openBg;
    public UISprite switchSprite;

    bool _isOpen;
    
    // Use this for initialization
    void Start () {
    
    }

    // Update is called once per frame
    void Update () {
    
    }


    public void setState(bool b)
    {
        // isOpen returns this stored value, not the state of the visible objects.
        _isOpen = b;
        if (_isOpen)
        {
            open();
        }
        else
        {
            close();
        }
    }

    public bool isOpen()
    {
        return _isOpen;
    }

    void close()
    {
        closeBg.SetActive(true);
        openBg.SetActive(false);
        // Closed puts the knob at x 37 and open puts it at x -37, both at y 0.5.
        switchSprite.transform.localPosition = new Vector3(37,0.5f);
    }

    void open()
    {
        closeBg.SetActive(false);
        openBg.SetActive(true);
        switchSprite.transform.localPosition = new Vector3(-37, 0.5f);
    }

    public void changeState()
    {
        setState(!_isOpen);
    }


}
