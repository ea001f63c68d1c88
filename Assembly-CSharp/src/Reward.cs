/*
 * Displays a challenge reward summary. setup writes the current rank, top rank and reward amount
 * into three labels as plain numbers, and OnClose passes closing to the rank player info module.
 */
using UnityEngine;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.services;

public class Reward : MonoBehaviour {
	public UILabel			topRankLb;
	public UILabel			nowFinghtingLb;
	public UILabel			rewardLb;

	public Reward ()
	{

	}

	private void OnClose() {
		ProxyRankPlayerInfoModule.OnRewardClose();
	}

	// Use this for initialization
	void Start () {
	
	}

	public void setup(int _currRank, int _topRank, int _amount) {
		topRankLb.text = _topRank.ToString();
		nowFinghtingLb.text = _currRank.ToString();
		rewardLb.text = _amount.ToString();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
