using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// Sends the battle's commands to the server (object "BattleNetworkHandler" under the battle):
/// a pet's AI, and the round's skill and target choices, whose reply is the next round to play.
/// </summary>
public class BattleNetworkHandler : MonoBehaviour
{
    private BattleController _battleController;

    public void Init(BattleController battleController)
    {
        _battleController = battleController;
    }

    private string GetGameId()
    {
        GameVideo gameVideo = _battleController.GetGameVideo();
        return gameVideo != null ? gameVideo.id : string.Empty;
    }

    /// <summary>
    /// The soldier fights with the AI from the next round on.
    /// </summary>
    public void RequestAIManagement(string soldierId, int aiId)
    {
        ServiceRequestAction.requestServer(CommandService.ai(GetGameId(), _battleController.GetCurrentRound(), soldierId, aiId));
    }

    /// <summary>
    /// commands: "soldierId:skillId:targetId" per commanded pet, comma separated; empty lets the
    /// pets' AI choose.
    /// </summary>
    public void RequestSkillTarget(int round, string commands)
    {
        ServiceRequestAction.requestServer(CommandService.skillTarget(GetGameId(), round, commands), string.Empty,
            delegate(GeneralResponse response)
            {
                _battleController.OnRoundReceived(response as GameVideoRound);
            });
    }
}
