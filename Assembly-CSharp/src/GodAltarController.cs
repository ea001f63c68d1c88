using UnityEngine;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// The gods' altar: the player picks one of his gods (variety above 0) in the god picker and the
/// altar shows its name and cultivation.
/// </summary>
public class GodAltarController : MonoBehaviour
{
    public GodChosePanel godChosePanel;
    public UILabel godNameLabel;
    public UILabel cultivationLabel;

    private PetDto _currGod;

    public void Open()
    {
        _currGod = PetCageModel.Instance.getPets().Find(p => p.pet != null && p.pet.variety != 0);
        ShowGod();
        if (godChosePanel != null)
        {
            godChosePanel.Show(OnGodSelect, _currGod, 1);
        }
    }

    private void OnGodSelect(PetDto petDto, int page)
    {
        _currGod = petDto;
        ShowGod();
    }

    private void ShowGod()
    {
        if (_currGod == null)
        {
            godNameLabel.text = I18nMessagesManager.gettext("没有神灵");
            cultivationLabel.text = string.Empty;
            return;
        }
        godNameLabel.text = _currGod.name;
        cultivationLabel.text = _currGod.cultivation == null ? string.Empty : _currGod.cultivation.name;
    }

    void OnCloseBtn()
    {
        ProxyGodAltarModule.Close();
    }
}
