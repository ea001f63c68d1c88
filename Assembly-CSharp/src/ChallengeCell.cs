/*
 * Fills one entry of the challenge list from a ChallengePlayerDto and starts a challenge through
 * the ChallengeController when the entry is clicked. setData shows rank, name and fighting power,
 * or a red protection notice, and clear empties the entry for reuse.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.challenge.dto;


public class ChallengeCell : MonoBehaviour
{

    public UITexture headIcon;
    public UILabel rankingTF;
    public UILabel nameTF;
    public UILabel lvTF;
    public GameObject btnObj;

    private ChallengeController _controller;
    private ChallengePlayerDto _dto;

    void Start()
    {


    }

    void Update()
    {
	
    }

    public void setData(ChallengePlayerDto dto, ChallengeController controller)
    {

        _controller = controller;
        _dto = dto;
        btnObj.SetActive(true);

        headIcon.gameObject.SetActive(true);

        UpdatePlayerHeadSprite(dto.player.iconId, dto.player.gender);

        // When protectTime is above zero, a red protection label and the remaining time replace
        // the rank and name. The time is formatted once here and is not counted down.
        if (dto.protectTime <= 0)
        {
            rankingTF.text = dto.rank + I18nMessagesManager.gettext("名");
            nameTF.text = dto.player.nickname;
            lvTF.text = I18nMessagesManager.gettext("战斗力: ") + dto.fighting;
        }
        else
        {
            rankingTF.text = AppUtils.createColorText(I18nMessagesManager.gettext("保护中"), "FF0000");
            nameTF.text = AppUtils.createColorText(DateUtil.getTimeString(_dto.protectTime, false), "FF0000");
            lvTF.text = string.Empty;
        }
    }

    void UpdatePlayerHeadSprite(int iconId, int gender)
    {
        Texture2D texture = null;

        // Icon id 0 means a default face chosen by gender; any gender other than MALE gets the
        // girl image.
        if (iconId == 0)
        {
            string path = "ArtResources/Images/PlayerFace/";
            if (gender == Gender.MALE)
            {
                path += "BOY_01";
            }
            else
            {
                path += "GIRL_01";
            }

            texture = ResourceLoader.Load(path, "png", false) as Texture2D;
        }
        else
        {
            texture = PetFaceIcon2Loader.Instance.Load(iconId);
        }

        headIcon.mainTexture = texture;

        headIcon.MakePixelPerfect();
    }


    public void clear()
    {
        // With the record cleared, OnClick does nothing for an empty entry.
        _dto = null;
        headIcon.gameObject.SetActive(false);
        btnObj.SetActive(false);
        rankingTF.text = string.Empty;
        nameTF.text = string.Empty;
        lvTF.text = string.Empty;
    }

    void OnClick()
    {

        // A challenge starts only against another player whose protectTime is zero or less;
        // otherwise a red tip explains why not.
        if (_dto != null && _dto.player != null)
        {
            if (_dto.player.id != PlayerModel.Instance.GetPlayer().id)
            {
                if (_dto.protectTime <= 0)
                {
                    _controller.start(_dto.player);  
                }
                else
                {
                    TipManager.AddRedTip(I18nMessagesManager.gettext("对方保护中"));
                }

            }
            else
            {
                TipManager.AddRedTip(I18nMessagesManager.gettext("不可以挑战自己"));
            }
        }
    }   
}   
