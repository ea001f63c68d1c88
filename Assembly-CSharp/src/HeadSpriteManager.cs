/*
 * Builds a per-race list of pet ids from the cached Pet table, ordered by guideOrder, and answers
 * count, position and id lookups on it. Setup fills the map only on its first call. Pets with
 * guideOrder 0, or with both silverAmount and goldAmount at 0, are left out.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;

public class HeadSpriteManager : MonoBehaviour
{
	private static readonly HeadSpriteManager instance = new HeadSpriteManager();
	public static HeadSpriteManager Instance{
		get{
			return instance;
		}
	}
	
	public void Setup() {
		if (mPetDict == null) {
			CreatePetMap ();
		}
	}
	
	private void CreatePetMap()
	{
		mPetDict = new Dictionary<int, List<int>>();

		Dictionary<int, Pet> petDict = DataCache.getDicByCls<Pet>();
		if (petDict == null)
		{
			Debug.LogError("petDict == null");
			return;
		}
		foreach(KeyValuePair<int, Pet> kvPair in petDict)
		{
			Pet curPet = kvPair.Value;
			if (curPet.guideOrder == 0 || ((curPet.silverAmount == 0) && (curPet.goldAmount == 0)))
			{
				continue;
			}
			else
			{
				AddPetToDict(curPet.raceId, curPet.id, curPet.guideOrder);
			}
		}
	}
	
	/// <summary>
	/// Creates the race's list on first use, then inserts the id in guideOrder order.
	/// </summary>
	private void AddPetToDict(int raceId_, int petId_, int guideOrder_)
	{
		List<int> petIdList = null;
		if (mPetDict.ContainsKey(raceId_))
		{
			petIdList = mPetDict[raceId_];
		}
		else
		{
			petIdList = new List<int>();
			mPetDict.Add(raceId_, petIdList);
		}
		
		if (petIdList == null)
		{
			Debug.LogError("petidlist == null");
			return;
		}
		
		AddPetIdToList(petIdList, petId_, guideOrder_);
	}
	
	/// <summary>
	/// 从主角开始排序是1号位
	/// </summary>
	private void AddPetIdToList(List<int> petIdList_, int petId_, int guideOrder_)
	{
		// This keeps each list sorted by guideOrder. Example: with listed orders 2 and 5, a pet of
		// order 3 goes in at index 1. Another pet of order 5 goes after the existing one, because
		// the comparison is strict. If a listed id has no cached Pet, the new id is logged and not
		// added.
		for (int i = 0, iMax = petIdList_.Count; i < iMax; i++)
		{
			Pet curPet = DataCache.getDtoByCls<Pet>(petIdList_[i]);
			if (curPet == null)
			{
				Debug.LogError("curpet == null , id = " + petIdList_[i]);
				return;
			}
			
			if (guideOrder_ < curPet.guideOrder)
			{
				petIdList_.Insert(i, petId_);
				return;
			}
		}
		
		petIdList_.Add(petId_);
	}
	
	/// <summary>
	/// Returns the pet's position in its race list, -1 if the pet is not listed, or 0 when the race
	/// has no list.
	/// </summary>
	public int GetPetIndex(int raceId_, int petId_)
	{
		if (mPetDict != null && mPetDict.ContainsKey(raceId_))
		{
			return mPetDict[raceId_].IndexOf(petId_);
		}
		return 0;
	}
	
	/// <summary>
	/// index_ must lie from 0 to PetCount(raceId_) - 1 whenever the race has a list. An unknown
	/// race gives 0.
	/// </summary>
	public int GetPetId(int raceId_, int index_)
	{
		if (mPetDict != null && mPetDict.ContainsKey(raceId_))
		{
			return mPetDict[raceId_][index_];
		}
		return 0;
	}
	
	public int PetCount(int raceId_)
	{
		if (mPetDict != null && mPetDict.ContainsKey(raceId_))
		{
			return mPetDict[raceId_].Count;
		}
		return 0;
	}
#region fields
	// key : raceId , value petId list
	private Dictionary<int, List<int>> mPetDict;
#endregion
}
