/*
 * One seat button in the resource collection menu. SetData picks the button's sprite from who
 * occupies the seat, and OnClickBtn passes that sprite name to handleCollect as the action to
 * take. QuitBtn leaves the queue; any other sprite name sends a collect request for this seat. The
 * menu is closed as soon as the request is sent, before the response arrives.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.mission.dto;

public class GuildBattleResourceCollectOptCell : MonoBehaviour {

    public GameObject numGroup;

	public UILabel numlbl;

	public UISprite btnSprite;
	
	public void SetActive(bool b){
		this.gameObject.SetActive (b);
	}

	public void SetLocalPosition(float x, float y, float z){
		this.transform.localPosition = new Vector3 (x, y, z);
	}

	private ResourceSeatDto _dto;
	private int _pos;

	public void SetData(ResourceSeatDto dto, int pos){
		_dto = dto;
		_pos = pos;

        if (dto.playerInfos != null && dto.playerInfos.Count > 0)
        {
            // Occupancy is judged only by the first occupant. If that player is in the current
            // player's guild or an allied guild, the seat counts as friendly; otherwise the button
            // offers an attack.
            if (dto.playerInfos[0].guildId == GuildModel.Instance.getMyGuildInfo().guildId
                || dto.playerInfos[0].allianceGuildIds.IndexOf(GuildModel.Instance.getMyGuildInfo().guildId) != -1)
            {
                for (int i = 0; i < dto.playerInfos.Count; i++)
                {
                    // If the current player already sits here, the method returns early with
                    // QuitBtn and leaves numGroup and numlbl as an earlier SetData set them.
                    if (dto.playerInfos[i].playerId == PlayerModel.Instance.GetPlayerId())
                    {
                        btnSprite.spriteName = "QuitBtn";
                        return;
                    }
                }

                btnSprite.spriteName = "ProtectionBtn";
            }
            else
            {
            	btnSprite.spriteName = "AttackBtn";
            }
            numGroup.SetActive(true);
            numlbl.text = dto.playerInfos.Count.ToString();
        }
        else
        {
            numGroup.SetActive(false);
            btnSprite.spriteName = "CollectionBtn";
        }
	}

	void OnClickBtn(){
		handleCollect (_pos, btnSprite.spriteName);
	}

	private void handleCollect(int pos, string type){
		// Attack, protect and collect all send the same collect request; only protect and collect
		// show a tip when it succeeds.
		if(type == "QuitBtn") {
			ServiceRequestAction.requestServer (GuildBattleService.leaveQueue (), I18nMessagesManager.gettext("离开采集/防守队列"), delegate(GeneralResponse e) {
				GuildBattleModel.Instance.SetInAction(false);
				//显示采集头像
				MissionGuidePathFinder.Instance.ShowHeroMark(true, "autoHangUp");
			});
		}
		else{
			ServiceRequestAction.requestServer (GuildBattleService.collect (_dto.npcId, pos), I18nMessagesManager.gettext("采集"), delegate(GeneralResponse e) {
				GuildBattleModel.Instance.SetInAction(true);
				if(type == "ProtectionBtn" ) {
					TipManager.AddGreenTip(I18nMessagesManager.gettext("开始保护同盟采集秋明石！"), -68);
				}
				else if(type == "CollectionBtn") {
					TipManager.AddGreenTip(I18nMessagesManager.gettext("开始采集秋明石！"), -68);
				}
			});
		}

		ProxyGuildModule.CloseGuildBattleResourceCollectOpt();
	}
}
