/*
 * Lays out up to four seat buttons around a resource NPC according to the seat count, then binds
 * each button to its seat and index. Counts of 1 to 4 position that many buttons; any other count,
 * including 0, hides all four.
 */
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.scene.dto;

public class GuildBattleResourceCollectOptController : MonoBehaviour {

	public List<GuildBattleResourceCollectOptCell> btnList;

	private ResourceNpcStateDto _stateDto;

	public void SetData(ResourceNpcStateDto stateDto){
		_stateDto = stateDto;

		int count = stateDto.seats.Count;
		// Buttons within the count are only moved, never activated here, so they keep whatever
		// active state they already had. For 3 seats, two buttons sit at the top corners (±60, 60)
		// and one is centred below at (0, -75).
		switch (count) {
		case 1:
			btnList[0].SetLocalPosition(0, 75, 0);
			btnList[1].SetActive(false);
			btnList[2].SetActive(false);
			btnList[3].SetActive(false);
			break;
		case 2:
			btnList[0].SetLocalPosition(0, 75, 0);
			btnList[1].SetLocalPosition(0, -75, 0);
			btnList[2].SetActive(false);
			btnList[3].SetActive(false);
			break;
		case 3:
			btnList[0].SetLocalPosition(-60, 60, 0);
			btnList[1].SetLocalPosition(60, 60, 0);
			btnList[2].SetLocalPosition(0, -75, 0);
			btnList[3].SetActive(false);
			break;
		case 4:
			btnList[0].SetLocalPosition(-60, 60, 0);
			btnList[1].SetLocalPosition(60, 60, 0);
			btnList[2].SetLocalPosition(60, -60, 0);
			btnList[3].SetLocalPosition(-60, -60, 0);
			break;
		default:
			btnList[0].SetActive(false);
			btnList[1].SetActive(false);
			btnList[2].SetActive(false);
			btnList[3].SetActive(false);
			break;
		}

		// The minimum stops SetData from indexing past btnList when more seats than buttons
		// arrive. For example, 6 seats and 4 buttons bind only seats 0 to 3.
		int len = System.Math.Min(stateDto.seats.Count, btnList.Count);
		for(int i = 0; i < len; i++){
			btnList[i].SetData(stateDto.seats[i], i);
		}
	}

	private void OnClose(){
		ProxyGuildModule.CloseGuildBattleResourceCollectOpt ();
	}
}
