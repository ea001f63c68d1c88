/*
 * Shows random online players as selectable cells and lets the user invite the chosen name as a
 * friend. On Start it asks the server for the players, wraps each one in a FriendRelationDto and
 * adds a cell built from the prefab loaded in Awake. Selecting a cell copies its nickname into the
 * label, and OnInviteFriend sends that label text to FriendModel.
 */
using UnityEngine;
using System.Collections.Generic;

using com.obrevel.xy.modules.friend.dto;
using com.obrevel.xy.modules;
using com.obrevel.xy.services;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;

public class FriendSearchContentPane : BaseTabContentView, IFriendPane {

	public UITable friendPane;	
	public UILabel playerNameLabel;
	private List<FriendCell> _cells;

	private GameObject mFriendCellPrefab;
	void Awake()
	{
		// Loaded in Awake so the prefab exists before Start's reply creates cells.
		mFriendCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabMailContent/FriendCellPrefab") as GameObject;
	}
	// Use this for initialization
	void Start () {
		// Created before the request is sent, because the success callback appends to it.
		_cells = new List<FriendCell>();
		ServiceRequestAction.requestServer(FriendService.randomPlayers(), I18nMessagesManager.gettext("随机在线玩家"), 
			                                                             onRandomPlayersSuccess);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	private void onRandomPlayersSuccess(GeneralResponse e) {
		DataList list = e as DataList;
		foreach (ShortXYPlayerDto player in list.items) {
						FriendRelationDto dto = new FriendRelationDto ();
						dto.player = player;
						addFriend (dto);
				}
	}
	
	/// <summary>
	/// A missing prefab logs the problem and skips the player, and each added cell makes the table
	/// reposition.
	/// </summary>
	private void addFriend(FriendRelationDto dto) {
		GameObject prefab = mFriendCellPrefab;
		if(prefab == null) {
			GameDebuger.Log("prefab == null", true);
			return;
		}

		GameObject go = NGUITools.AddChild(friendPane.gameObject, prefab);
		FriendCell cell = go.GetComponent<FriendCell>();
		cell.setData(dto,this);
		_cells.Add(cell);
		friendPane.Reposition();
	}
	
	public void showFriend(FriendRelationDto friend) {
		foreach(FriendCell fc in _cells) {
			// Highlights only the cell whose player id equals the chosen one.
			fc.SetSelect((fc.getData().player.id == friend.player.id));
		}
		playerNameLabel.text = friend.player.nickname;
	}
	
	public void OnInviteFriend() {
		// Skips both the empty label and the placeholder prompt text.
		if (playerNameLabel.text != string.Empty && playerNameLabel.text != I18nMessagesManager.gettext("点击输入玩家名字")) {
						FriendModel.Instance.inviteByNickname (playerNameLabel.text);			
				}
	}
}
