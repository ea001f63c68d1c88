using UnityEngine;

/// <summary>
/// Membership tab whose labels and sprite are bound in the scene; the purchase handler has no body.
/// </summary>
public class VipContent :BaseTabContentView  {

    public UISprite VipSprite;
    public UILabel VipTipLabel;
    public UILabel VipInfoLabel;
    public UILabel VipBtnLabel;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    // 确认购买VIP
    private void OnBoughtVip()
    { 

    }
}
