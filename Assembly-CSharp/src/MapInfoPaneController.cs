/*
 * Shows the current scene name in a label and toggles a button panel. Start hides the panel and
 * subscribes to WorldManager.OnSceneChanged, and OnDestroy removes that subscription. onShowMapBtn
 * flips isActive, turns the button 45 degrees and shows the panel while active.
 */
using UnityEngine;

public class MapInfoPaneController : MonoBehaviour
{
    public UILabel MapNameLabel;
    public UIPanel BtnPanel;
    public UIButton ShowMapInfoButton;
    private bool isActive;

	void Start () {
       isActive = false;
       BtnPanel.gameObject.SetActive(isActive);
       WorldManager.Instance.OnSceneChanged += OnSceneChanged;
	}

    void OnDestroy()
    {
        WorldManager.Instance.OnSceneChanged -= OnSceneChanged;
    }
	
	void Update () {
	}

    void OnSceneChanged(com.obrevel.xy.modules.scene.dto.SceneDto dto)
    {
        MapNameLabel.text = dto.name;
    }

    public void onShowMapBtn()
    {
        isActive = !isActive;
        Transform trans = ShowMapInfoButton.transform;
        if (!isActive)
        {
            trans.localRotation = Quaternion.Euler(0f, 0f, 0f);
        }
        else 
	    {
            trans.localRotation = Quaternion.Euler(0f, 0f, 45f);
	    }
        BtnPanel.gameObject.SetActive(isActive);
    }

    public void onNpcBtn()
    { 
        
    }

    public void onPlayerBtn()
    { 
    
    }

}
