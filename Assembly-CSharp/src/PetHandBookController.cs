using UnityEngine;

/// <summary>
/// The pet handbook: one button per race (named Race_&lt;raceId&gt;, sending OnRaceClick); the page
/// controller shows the race that is chosen. It opens on race 1.
/// </summary>
public class PetHandBookController : MonoBehaviour
{
    public delegate void OnRaceChangedDelegate(int raceId);
    /// <summary>
    /// Set by the page controller of the handbook.
    /// </summary>
    public static OnRaceChangedDelegate onRaceChanged;

    public UILabel raceLabel;

    private const int FIRST_RACE = 1;

    void Start()
    {
        ChangeRace(FIRST_RACE);
    }

    void OnRaceClick(GameObject button)
    {
        int raceId;
        string name = button.name;
        if (int.TryParse(name.Substring(name.IndexOf('_') + 1), out raceId))
        {
            ChangeRace(raceId);
        }
    }

    public void ChangeRace(int raceId)
    {
        com.obrevel.xy.modules.pet.data.Race race = DataCache.getDtoByCls<com.obrevel.xy.modules.pet.data.Race>(raceId);
        if (raceLabel != null)
        {
            raceLabel.text = race == null ? string.Empty : race.name;
        }
        if (onRaceChanged != null)
        {
            onRaceChanged(raceId);
        }
    }

    void OnCloseBtn()
    {
        ProxyPetHandbookModule.Close();
    }
}
