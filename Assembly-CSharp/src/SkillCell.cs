/*
 * One cell in a skill series list. setData shows the cell, clears its selection and shows the
 * series name. A click toggles selection, kept as selectSprite alpha 0 or 1, and OnShow passes the
 * stored dto to the callback.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;
using System;

public class SkillCell : MonoBehaviour
{
    public UILabel nameLabel;
    public UISprite selectSprite;
    public UIButton showBtn;

    Action<SkillSeriesDto> _clickCallBackFun;
    SkillSeriesDto _dto;   

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Each call resets the selection, so reusing a cell for new data always starts unselected.
    /// </summary>
    public void setData(SkillSeriesDto dto, Action<SkillSeriesDto> clickCallBackFun)
    {
        this.gameObject.SetActive(true);
        this.selectSprite.alpha = 0;
        this._dto = dto;
        this._clickCallBackFun = clickCallBackFun;

        if (this._dto != null && this._dto.skillSeries != null)
        {
            this.nameLabel.text = this._dto.skillSeries.name;
        }
        else
        {
            GameDebuger.Log("@数据错误:" + this._dto.skillSeriesId, true);
            this.nameLabel.text = "ErrorData: " + this._dto.skillSeriesId;
        }
    }

    public SkillSeriesDto getData()
    {
        return _dto;
    }

    public bool isSelected()
    {
        // Selection is read back from the sprite alpha that OnClick toggles between 0 and 1.
        return selectSprite.alpha == 1;
    }

    public void clear()
    {
        this.selectSprite.alpha = 0;
        this.gameObject.SetActive(false);
    }

    void OnClick()
    {
        if (this.selectSprite.alpha == 0 )
        {
            this.selectSprite.alpha = 1;
        }
        else
        {
            this.selectSprite.alpha = 0;
        }
    }


    /// <summary>
    /// The callback receives the dto stored by the last setData and does nothing when none was
    /// given.
    /// </summary>
    void OnShow()
    {
        if (this._clickCallBackFun != null)
        {
            this._clickCallBackFun(this._dto);
        }
    }
}
