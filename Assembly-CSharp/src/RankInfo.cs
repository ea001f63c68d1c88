/*
 * Keeps the challenge player passed to setData and, when clicked, opens the rank player info
 * module with it; the labels are left unset.
 */
using com.obrevel.xy.modules.challenge.dto;

public class RankInfo : UnityEngine.MonoBehaviour
{
    ChallengePlayerDto _dto;     // 所属的Dto
    UnityEngine.GameObject obj;
    public UILabel name;
    public UILabel rank;
    public UILabel fighting;
    public UILabel grade;
    public UILabel underline;

    public void setData(ChallengePlayerDto dto)
    {
        _dto = dto;
    }

    public void OnClick()
    {
        ProxyRankPlayerInfoModule.Open(_dto);
    }
}
