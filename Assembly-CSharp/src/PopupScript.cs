/*
 * Controls the battle command popup: Start finds the buttons under InstructionPanel by name and
 * caches their UIPanels, ShowUP and HideAndMove set a fade direction that Update applies to the
 * circle sprite and copies to the cached panels, and the Show methods toggle single buttons.
 * AlwaysHide flags override any request to show a button, and standalone mode hides trusteeship
 * and pet catching and swaps the tactics button for its offline variant. Two coroutines pulse the
 * battle and battle-end buttons by easing alpha and scale back and forth.
 */
using System.Collections;
using UnityEngine;

public class PopupScript : MonoBehaviour
{
    /// <summary>
    /// CBS_ACTIVE shows the trusteeship start label, CBS_DEACTIVE the stop sprite.
    /// </summary>
    public enum	ConsigmentButtonState
    {
        CBS_ACTIVE		= 0,
        CBS_DEACTIVE	= 1,
    }

    public GameObject InstructionPanel;
    public GameObject buttonGroup;
    public bool showOK;
    public GameObject BattleButton;
    public GameObject SwitchPetButton;
    public GameObject EscapeButton;
    public GameObject BattleEndButton;
    public GameObject CatchPetButton;
    public GameObject Trusteeship_btn;
    public GameObject TacticsButton;
    public GameObject TacticsButton_offline;
    public GameObject ReturnButton;
    public GameObject EndButton;
    public GameObject WacthEndBtn;
    public UISprite battleStartSprite;
    private UILabel label;
    public bool AlwaysHideBattleBtn;
    public bool AlwaysHideRunBtn;
    public bool AlwaysHideSwitchPetBtn;
    public bool AlwaysHideTacticsButton;
    public bool AlwaysHideTrusteeshipButton;
    public bool AlwaysHideBattleEndBtn;
    public bool AlwaysHideCatchPetButton;
    public bool AlwaysHideEndButton;
    public bool AlwaysHideWacthEndButton;

	public GameObject		TrusteeshipStartLabelObj;
	public GameObject		TrusteeshipStopSpriteObj;

	public GameObject		instructionPanel;

	public UISprite 		circleSprite 		= null;
	private UIPanel			switchPetSprite 	= null;
	private UIPanel			battleSprite		= null;
	private UIPanel			escapeSprite 		= null;
	private UIPanel			battleEndSprite 	= null;
	private UIPanel			catchPetSprite 		= null;
	
	/// <summary>
	/// 1 fades the buttons in, -1 fades them out, 0 leaves them as they are; Update resets it to 0
	/// once alpha hits a bound.
	/// </summary>
	private float direction	= 0.0f;
    
	private float effectSpeed = 4.0f;
	/// <summary>
	/// Shared by both pulse coroutines, so running both at once makes them ease the same scale
	/// value.
	/// </summary>
	private float effectScale = 1.0f;

	void Start()
    { 
        // These flags are reset here whatever the inspector set; AlwaysHideTacticsButton and
        // AlwaysHideTrusteeshipButton keep their inspector values.
        showOK = false;
        AlwaysHideBattleBtn = false;
        AlwaysHideRunBtn = false;
        AlwaysHideSwitchPetBtn = false;
        AlwaysHideBattleEndBtn = true;
        AlwaysHideCatchPetButton = false;
        AlwaysHideEndButton = false;
        AlwaysHideWacthEndButton = true;
		
		Transform popParent = transform;
		int count = popParent.GetChildCount();
		// With no children, or no InstructionPanel below, Start ends here and the offline and
		// permission setup below is skipped.
		if(count <= 0)
			return;
		
		Transform instructionTrans = popParent.FindChild("InstructionPanel");
       
        if(instructionTrans == null)
            return;
     
        count = instructionTrans.GetChildCount();
		for(int i = 0; i < count; i ++)
		{
			Transform childe = instructionTrans.GetChild(i);
            if(childe == null)
                continue;
			
			// Children are matched by exact name; unmatched names keep whatever the inspector
			// assigned.
			if(childe.name == "SwitchPetButton")
			{
				SwitchPetButton = childe.gameObject;
				switchPetSprite = childe.gameObject.GetComponent<UIPanel>();
			}
			else if(childe.name == "BattleButton")
			{
            	BattleButton = childe.gameObject;
				battleSprite= childe.gameObject.GetComponent<UIPanel>() ;
			}
			else if(childe.name == "EscapeButton")
			{
				EscapeButton = childe.gameObject;
				escapeSprite= childe.gameObject.GetComponent<UIPanel>() ;
			}
			else if(childe.name == "BattleEndButton")
			{
				BattleEndButton = childe.gameObject;
				battleEndSprite= childe.gameObject.GetComponent<UIPanel>() ;
			}
			else if(childe.name == "CatchPetButton")
			{
				CatchPetButton = childe.gameObject;
				catchPetSprite= childe.gameObject.GetComponent<UIPanel>() ;
			}
			
			// Called once per child examined inside the loop.
			battleStartSprite.MakePixelPerfect();
		}
		
        // Standalone mode swaps the switch-pet label sprite for its offline version.
        if (StandAloneModel.getCurrMode())
        {
            Transform label = SwitchPetButton.transform.FindChild("Sprit(Label)");
            UISprite ss=label.GetComponent<UISprite>();
            ss.spriteName = "SwitchPetText_offline";
        }

        // Exactly one of the two tactics buttons is active, chosen by standalone mode.
        TacticsButton.SetActive(!StandAloneModel.getCurrMode());
        TacticsButton_offline.SetActive(StandAloneModel.getCurrMode());

        if (FunctionPermissionConst.petTeam())
            NGUITools.SetActive(SwitchPetButton, true);
        else
            NGUITools.SetActive(SwitchPetButton, false);
	}

    public void StartButtonEffect()
    {
        // Started by name because StopCoroutine with a string only stops coroutines started with
        // that same string.
        StartCoroutine("ButtonEffect");
    }

    public void StopButtonEffect()
    {
        StopCoroutine("ButtonEffect");

        // A missing button or sprite just skips the restore; the coroutine stop above still runs.
        if (BattleButton == null) return;
        UISprite sprite = BattleButton.GetComponentInChildren<UISprite>();
        if (sprite == null) return;
        // Alpha and panel scale stay wherever the pulse stopped.
        sprite.active = true;
    }
	
    private IEnumerator ButtonEffect()
    {
        bool show = false;

        if (BattleButton == null)
        {
            yield break;   
        }
        UISprite sprite = BattleButton.GetComponentInChildren<UISprite>();
        if (sprite == null)
        {
            yield break;
        }

        // Lerp toward 0.78 or 1.0 never reaches its target, so the switches sit inside the range
        // at 0.82 and 0.95. At 60 fps the factor is about 0.067, so alpha moves 6.7% of the
        // remaining gap each frame.
        while (true)
        {       
            if (show)
            {
                sprite.alpha = Mathf.Lerp(sprite.alpha, 1.0f, Time.deltaTime * effectSpeed);
                effectScale = Mathf.Lerp(effectScale, 1.2f, Time.deltaTime * effectSpeed);
			  	sprite.panel.transform.localScale = new Vector3(effectScale, effectScale, 1.0f);
                // Reaching 0.95 turns the pulse back down toward 0.78 and scale 1.0.
                if (sprite.alpha > 0.95f)
                {
                    show = false;
                }
            }
            else
            {
                sprite.alpha = Mathf.Lerp(sprite.alpha, 0.78f, Time.deltaTime * effectSpeed);
                effectScale = Mathf.Lerp(effectScale, 1.0f, Time.deltaTime * effectSpeed);
			  	sprite.panel.transform.localScale = new Vector3(effectScale, effectScale, 1.0f);
                if (sprite.alpha < 0.82f)
                {
                    show = true;
                }
            }    
            yield return null;
        }
    }

    private void StartEndButtonEffect()
    {
        StartCoroutine("EndButtonEffect");
    }

    /// <summary>
    /// Same pulse as ButtonEffect, applied to the battle-end button.
    /// </summary>
    private IEnumerator EndButtonEffect()
    {
        bool show = false;

        if (BattleEndButton == null)
        {
            yield break;   
        }
        UISprite sprite = BattleEndButton.GetComponentInChildren<UISprite>();
        if (sprite == null)
        {
            yield break;
        }

        while (true)
        {
            if (show)
            {
                sprite.alpha = Mathf.Lerp(sprite.alpha, 1.0f, Time.deltaTime * effectSpeed);
                effectScale = Mathf.Lerp(effectScale, 1.2f, Time.deltaTime * effectSpeed);
                sprite.panel.transform.localScale = new Vector3(effectScale, effectScale, 1.0f);
                if (sprite.alpha > 0.95f)
                {
                    show = false;
                }
            }
            else
            {
                sprite.alpha = Mathf.Lerp(sprite.alpha, 0.78f, Time.deltaTime * effectSpeed);
                effectScale = Mathf.Lerp(effectScale, 1.0f, Time.deltaTime * effectSpeed);
                sprite.panel.transform.localScale = new Vector3(effectScale, effectScale, 1.0f);
                if (sprite.alpha < 0.82f)
                {
                    show = true;
                }
            }
            yield return null;
        }
    }

    private void StopEndButtonEffect()
    {
        StopCoroutine("EndButtonEffect");
    }

    public void HideAndMove()
    {
        // Stopping the battle pulse also re-activates its sprite; the fade itself runs in Update.
        StopButtonEffect();
        StopEndButtonEffect();
        direction = -1.0f;
    }

    public void ShowUP()
    {        
        direction	= 1;
        
        // The switch-pet button is set again further down, and that later call decides its final
        // state.
        if (FunctionPermissionConst.petTeam() && SwitchPetButton != null)
            NGUITools.SetActive(SwitchPetButton, true);
        
		if(BattleButton != null)
            NGUITools.SetActive(BattleButton, !AlwaysHideBattleBtn);
		
		if(EscapeButton != null)
			NGUITools.SetActive(EscapeButton, !AlwaysHideRunBtn);
		
        if(BattleEndButton != null)
            NGUITools.SetActive(BattleEndButton, !AlwaysHideBattleEndBtn);
		
		// Pet catching is always hidden in standalone mode.
		if(CatchPetButton != null)
            NGUITools.SetActive(CatchPetButton, !AlwaysHideCatchPetButton && !StandAloneModel.getCurrMode());
		
        if (WacthEndBtn != null)
            NGUITools.SetActive(WacthEndBtn, !AlwaysHideWacthEndButton);

        if(SwitchPetButton != null)
            NGUITools.SetActive(SwitchPetButton, !AlwaysHideSwitchPetBtn && FunctionPermissionConst.petTeam());
        
        // The circle is hidden only when battle, catch-pet, escape and switch-pet are all hidden;
        // catch-pet counts as hidden in standalone mode.
        if(AlwaysHideBattleBtn && (AlwaysHideCatchPetButton || StandAloneModel.getCurrMode()) && AlwaysHideRunBtn && AlwaysHideSwitchPetBtn)
        {            
            circleSprite.enabled = false;    
        }
        else
        {      
            circleSprite.enabled = true;            
        }
		
		// Trusteeship, tactics and end buttons are requested visible, and their own methods apply
		// the hide flags and mode.
		ShowTrusteeshipButton(true);
        ShowTacticsButton(true);
        ShowEndButton(true);
		showOK = false;
    }

    public void SetConsigmentButtonState(ConsigmentButtonState cbs)
	{
		if(Trusteeship_btn == null)
			return;
		
		if(cbs == ConsigmentButtonState.CBS_ACTIVE)
		{
			TrusteeshipStartLabelObj.SetActive(true);
			TrusteeshipStopSpriteObj.SetActive(false);
		}
		else if(cbs == ConsigmentButtonState.CBS_DEACTIVE)
		{
			TrusteeshipStartLabelObj.SetActive(false);
			TrusteeshipStopSpriteObj.SetActive(true);
		}
	}
    // update
    public void ShowTrusteeshipButton(bool active)
    {
        if (Trusteeship_btn == null)
            return;

        // Trusteeship is forced hidden in standalone mode as well as by its flag.
        if (AlwaysHideTrusteeshipButton || StandAloneModel.getCurrMode())
            active = false;

        // Comparing with activeSelf skips SetActive when the state already matches; the same
        // pattern repeats in the Show methods below.
        if (active != Trusteeship_btn.activeSelf)
            NGUITools.SetActive(Trusteeship_btn, active);
    }
    // update
    public void ShowTacticsButton(bool active)
    {
        // Both tactics buttons must be assigned; only the one matching the current mode is
        // changed.
        if (TacticsButton == null || TacticsButton_offline == null)
            return;

        if (AlwaysHideTacticsButton)
            active = false;

        if (StandAloneModel.getCurrMode() == false)
        {
            if (active != TacticsButton.activeSelf)
                NGUITools.SetActive(TacticsButton, active);
        }
        else
        {
            if (active != TacticsButton_offline.activeSelf)
                NGUITools.SetActive(TacticsButton_offline, active);
        }        
    }
    
    // update
    public void ShowCatchPetButton(bool active)
    {
        if (CatchPetButton == null)
            return;

        // Standalone mode forces the catch-pet button hidden, matching ShowUP.
        if (AlwaysHideCatchPetButton || StandAloneModel.getCurrMode())
            active = false;

        if (active != CatchPetButton.activeSelf)
            NGUITools.SetActive(CatchPetButton, active);
    }
    
    // update
    public void ShowReturnButton(bool active)
    {
        // Unlike the other Show methods, the return button has no AlwaysHide flag.
        if (ReturnButton == null)
            return;

        if (active != ReturnButton.activeSelf)
            NGUITools.SetActive(ReturnButton, active);
    }
    
    // update
    public void ShowEndButton(bool active)
    {
        if (EndButton == null)
            return;

        if (AlwaysHideEndButton)
            active = false;
 
       if (active != EndButton.activeSelf)
           NGUITools.SetActive(EndButton, active);

      
    }
    
    // update
    public void ShowWatchBtn(bool active)
    {
        if (WacthEndBtn == null)
            return;

        if (AlwaysHideWacthEndButton)
            active = false;

        if (active != WacthEndBtn.activeSelf)
            NGUITools.SetActive(WacthEndBtn, active);
    }
	
	public void ShowSwitchPetButton(bool active)
	{
		// Unlike ShowUP, this does not check the pet-team permission.
		if (SwitchPetButton == null)
            return;

        if (AlwaysHideSwitchPetBtn)
            active = false;

        if (active != SwitchPetButton.activeSelf)
            NGUITools.SetActive(SwitchPetButton, active);
	}
    
    // update
    public void ShowBattleEndButton(bool active)
    {
        if (BattleEndButton == null)
            return;

        if (AlwaysHideBattleEndBtn)
            active = false;

        // The battle-end pulse starts or stops only when the button's active state actually
        // changes.
        if (active != BattleEndButton.activeSelf)
        {
            NGUITools.SetActive(BattleEndButton, active);
            if (active)
                StartEndButtonEffect();
            else
                StopEndButtonEffect();
        }
    }

    void Update()
    {
		// Direction is set to exactly 0 below, so the equality test is reliable.
		if(direction == 0)
			return;
		
		if(circleSprite != null)
		{	
			// Alpha moves two units per second, so a full fade in or out takes half a second.
			circleSprite.alpha += direction * Time.deltaTime * 2;
			if(circleSprite.alpha > 1.0f)
			{
				circleSprite.alpha = 1.0f;
				direction = 0.0f;
			}
			else if(circleSprite.alpha < 0.0f)
			{
				circleSprite.alpha = 0.0f;
				direction = 0.0f;
			}
			
			// Button panels copy the circle's alpha, so they fade together and stop fading if
			// circleSprite is missing.
			if(switchPetSprite != null)
				switchPetSprite.alpha	= circleSprite.alpha;
			
			if(battleSprite != null)
				battleSprite.alpha		= circleSprite.alpha;
			
			if(escapeSprite != null)
				escapeSprite.alpha		= circleSprite.alpha;
			
			if(catchPetSprite != null)
				catchPetSprite.alpha	= circleSprite.alpha;
		}
    }
}
