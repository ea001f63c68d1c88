/*
 * Shows the challenge hero ranking. Start requests the ranking from the server and fills a table
 * with ten rows built from a pooled row prefab. PanelInfo writes the player's own rank and hides
 * the challenge module, and Onclose closes this module and shows the challenge module again.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.services;

public class RankPanel : MonoBehaviour {

	private const string NAME = "Prefabs/Module/Challenge/RankPanel";
	private const string INfO = "Prefabs/Module/Challenge/InfoPrefab";

	public UILabel mrank;
	public UITable Table;
	// Use this for initialization
	void Start () {
		ShowInfo();
	}
	
	public static GameObject OpenRankPanel(){
		return ModuleManager.Instance.OpenFunModule(NAME, -15);
	}

	/// <summary>
	/// Puts a colored, localized caption in front of dto.rank. The rank label is optional, but the
	/// challenge module is hidden either way.
	/// </summary>
	public void PanelInfo(ChallengeInfo dto){
		if(mrank != null){
			mrank.text = AppUtils.createColorText(I18nMessagesManager.gettext("我的排名: "),"549686") + dto.rank;
		}
		ProxyChallengeModule.OnCloseThis();
	}
	public void ShowInfo(){
		ServiceRequestAction.requestServer(ChallengeService.refreshHeroRank(),I18nMessagesManager.gettext("刷新英雄榜"),(e)=>{
			ChallengeHeroRank challengeHeroRank = e as ChallengeHeroRank;
			// Always builds ten rows, whatever the list size. With 7 entries, rows 0–6 are filled
			// and rows 7–9 are blanked.
			for(int i = 0;i < 10;i++){				
				GameObject obj = NGUITools.AddChild(Table.gameObject,ResourcePoolManager.Instance.SpawnUIPrefab(INfO) as GameObject);
				// Removes the row prefab's own UIPanel so the spawned row does not keep a panel of
				// its own.
				Destroy(obj.GetComponent<UIPanel>());
				RankInfo rankInfo = obj.GetComponent<RankInfo>();
				// Rows whose prefab lacks the name, rank or fighting label are left exactly as
				// spawned.
				if(rankInfo.name && rankInfo.rank && rankInfo.fighting){
					if(i < challengeHeroRank.heroRanks.Count){
						rankInfo.name.text = AppUtils.createColorText(challengeHeroRank.heroRanks[i].player.nickname,"00FF00");
						// Underline width is the label's drawn width plus 4. A relative width of 5
						// at scale 20 gives 104.
						float boxLength = rankInfo.name.relativeSize.x * rankInfo.name.transform.localScale.x + 4;
						rankInfo.underline.lineWidth = (int)boxLength;
						rankInfo.underline.color = new Color(0f, 250 / 255f, 0);
						Debug.Log("名字长度 == " + challengeHeroRank.heroRanks[i].player.nickname + "==" + challengeHeroRank.heroRanks[i].player.nickname.Length);
						// Ranks 1 to 3 replace the default green with their own color on both the
						// name text and the underline.
						if(challengeHeroRank.heroRanks[i].rank == 1){
							rankInfo.name.text = AppUtils.createColorText(challengeHeroRank.heroRanks[i].player.nickname, "FFFF00");
							rankInfo.underline.color = new Color(250 / 255f, 250 / 255f, 0);
						}
						if(challengeHeroRank.heroRanks[i].rank == 2){
							rankInfo.name.text = AppUtils.createColorText(challengeHeroRank.heroRanks[i].player.nickname, "7D26CD");
							rankInfo.underline.color = new Color(125 / 255f, 38 / 255f, 205 / 255f);
						}
						if(challengeHeroRank.heroRanks[i].rank == 3){
							rankInfo.name.text = AppUtils.createColorText(challengeHeroRank.heroRanks[i].player.nickname, "00b7e8");
							rankInfo.underline.color = new Color(0f, 183 / 255f, 232 / 255f);
						}
						rankInfo.grade.text = challengeHeroRank.heroRanks[i].player.grade.ToString();
						rankInfo.fighting.text =  challengeHeroRank.heroRanks[i].fighting.ToString();
						// The shown rank comes from the row position, while the colors above
						// follow the entry's own rank field.
						rankInfo.rank.text = (i + 1).ToString();
						rankInfo.setData(challengeHeroRank.heroRanks[i]);
					}
					else {
						rankInfo.name.text = string.Empty;
						rankInfo.rank.text = string.Empty;
						rankInfo.fighting.text = string.Empty;
						rankInfo.grade.text = string.Empty;
					}

				}
			}
			// Lays out the table once, after all ten rows exist.
			Table.Reposition();
		});
	}

	void Onclose(){
		ModuleManager.Instance.CloseModule(NAME);
		ProxyChallengeModule.OnShowThis();
	}
}
