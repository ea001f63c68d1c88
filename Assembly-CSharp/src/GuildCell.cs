/*
 * Fills one guild row with rank, name, grade, leader and member count from a GuildDto, or hides
 * the row.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;
public class GuildCell : MonoBehaviour
{
    public UILabel ranklbl;
    public UILabel namelbl;
    public UILabel lvlbl;
    public UILabel leaderlbl;
    public UILabel countlbl;
    private GuildDto _dto;
    public void SetData(GuildDto dto)
    {
        NGUITools.SetActive(gameObject, true);
        this._dto = dto;
        ranklbl.text = dto.rank.ToString();
        namelbl.text = dto.guildName;
        lvlbl.text = dto.grade.ToString();
        leaderlbl.text = dto.bossNickName;
        // Shown as current members over capacity, for example 12/30.
        countlbl.text = dto.players.Count + "/" + dto.capacity;
    }
    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }
}
