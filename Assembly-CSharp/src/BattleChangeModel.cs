using System.Collections.Generic;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// The player's lineup for the battle being fought (first line and bench), taken from the
/// player's lineup when the battle starts, so changes made in battle stay in it.
/// </summary>
public class BattleChangeModel
{
    private static BattleChangeModel _instance;
    public static BattleChangeModel Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new BattleChangeModel();
            }
            return _instance;
        }
    }

    private List<LineupPetDto> _first;
    private List<LineupPetDto> _bench;

    public void SetLineUp(LineupDto lineup)
    {
        _first = lineup != null && lineup.first != null ? new List<LineupPetDto>(lineup.first) : null;
        _bench = lineup != null && lineup.bench != null ? new List<LineupPetDto>(lineup.bench) : null;
    }

    public void Clear()
    {
        _first = null;
        _bench = null;
    }

    public List<LineupPetDto> GetFirstLineUpList()
    {
        return _first;
    }

    public List<LineupPetDto> GetSetSecondLineUpList()
    {
        return _bench;
    }
}
