/*
 * Keeps a table of friend rows in step with FriendModel. Awake loads the row prefab once. Start
 * subscribes to the model's update and remove events and builds the first list, and Destroy
 * unsubscribes before destroying the object. A full update rebuilds every row, and a removal
 * deletes the single row whose player id matches. A row click reaches showFriend, which moves the
 * highlight and opens the friend info module.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.friend.dto;
using com.obrevel.xy.modules.mail.dto;
using com.obrevel.xy.modules.player.data;

public class FriendContentPane : BaseTabContentView, IFriendPane
{
	public UITable friendPane;
	
	private List<FriendCell> _cells;
	
	private GameObject mFriendCellPrefab = null;
	
	void Awake()
	{
		this.mFriendCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabMailContent/FriendCellPrefab") as GameObject;
	}
	
	void Start()
	{
		FriendModel.Instance.OnFriendUpdate += onFriendUpdate;
		FriendModel.Instance.OnFriendRemove += onFriendRemove;
		_cells = new List<FriendCell>();
		onFriendUpdate();
	}
	
	/// <summary>
	/// Every call removes the existing rows and then adds a row for each friend in the list.
	/// </summary>
	public void onFriendUpdate()
	{
		foreach (FriendCell fcell in _cells)
		{
			NGUITools.Destroy(fcell.gameObject);
		}
		_cells.Clear();
		List<FriendRelationDto> l = FriendModel.Instance.getFriendList();
		if (l == null)
		{
			return;
		}
		foreach (FriendRelationDto dto in l)
		{
			addFriend(dto);
		}
	}
	
	private void addFriend(FriendRelationDto dto)
	{
		GameObject prefab = mFriendCellPrefab;
		
		if (prefab == null)
		{
			GameDebuger.Log("prefab == null", true);
			return ;
		}
		
		// Each added row triggers a Reposition, so the table lays the rows out as they arrive.
		GameObject cell = NGUITools.AddChild(friendPane.gameObject, prefab);
		FriendCell fcell = cell.GetComponent<FriendCell>();
		fcell.setData(dto, this);
		_cells.Add(fcell);
		friendPane.Reposition();
	}
	
	public void onFriendRemove(FriendRelationDto friend)
	{
		foreach(FriendCell fcell in _cells)
		{
			if (fcell.getData().player.id == friend.player.id)
			{
				NGUITools.Destroy(fcell.gameObject);
				_cells.Remove(fcell);
				// Leaving the loop right after Remove is required, because continuing to enumerate
				// a list that was just changed throws.
				break;
			}
		}
		friendPane.Reposition();
	}
	
	public void showFriend(FriendRelationDto friend)
	{
		foreach (FriendCell fcell in _cells)
		{
			fcell.SetSelect(fcell.getData().player.id == friend.player.id);
		}
		ProxyFriendInfoModuel.Open(friend);
	}
	
	public override void Destroy()
	{
		FriendModel.Instance.OnFriendUpdate -= onFriendUpdate;
		FriendModel.Instance.OnFriendRemove -= onFriendRemove;
		NGUITools.Destroy(gameObject);
	}
}
