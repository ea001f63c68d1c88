/*
 * Builds the same guideOrder-sorted, per-race pet id map as the head sprite lookup. Here every pet
 * with a nonzero guideOrder is kept, whatever its price, and mTotalCount records how many there
 * are. It also owns an IllustrationModel that SetUp creates once and starts on every call.
 * OpenAllPets pushes a status 1 entry for each listed pet through the model's test update.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;
using System.Text;
using com.obrevel.xy.modules.player.dto;

public class IllustrationManager
{
	private static readonly IllustrationManager instance = new IllustrationManager();
	public static IllustrationManager Instance{
		get{
			return instance;
		}
	}
	
	/// <summary>
	/// The map and model are built only once, but _model.Start() runs on every SetUp call.
	/// </summary>
	public void SetUp() {
		if (mPetDict == null) {
			CreatePetMap ();
		}
		if (_model == null) {
			_model = new IllustrationModel();	
		}
		_model.Start ();
	}
	
	public int PetCount(int raceId_)
	{
		if (mPetDict != null && mPetDict.ContainsKey(raceId_))
		{
			return mPetDict[raceId_].Count;
		}
		return 0;
	}
	
	/// <summary>
	/// index_ must be within the race's list when the race exists. An unknown race returns 0.
	/// </summary>
	public int GetPetId(int raceId_, int index_)
	{
		if (mPetDict != null && mPetDict.ContainsKey(raceId_))
		{
			return mPetDict[raceId_][index_];
		}
		return 0;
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
		// The count goes up once per pet with a nonzero guideOrder across all races, and becomes
		// PetTotalCount.
		int count = 0;
		foreach(KeyValuePair<int, Pet> kvPair in petDict)
		{
			Pet curPet = kvPair.Value;
			if (curPet.guideOrder == 0)
			{
				continue;
			}
			else
			{
				AddPetToDict(curPet.raceId, curPet.id, curPet.guideOrder);
				count++;
			}
		}
		
		mTotalCount = count;
	}
	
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
		// Inserts before the first listed pet with a larger guideOrder. With orders 1 and 4
		// listed, order 2 lands at index 1. An equal order is placed after the existing ones.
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
	/// Logs races 1 to 9. Races with no list are skipped silently.
	/// </summary>
	public void PrintAllPetInfo()
	{
		PrintPetInfoGUI(1);
		PrintPetInfoGUI(2);
		PrintPetInfoGUI(3);
		PrintPetInfoGUI(4);
		PrintPetInfoGUI(5);
		PrintPetInfoGUI(6);
		PrintPetInfoGUI(7);
		PrintPetInfoGUI(8);
		PrintPetInfoGUI(9);
	}
	
	private void PrintPetInfoGUI(int raceId_)
	{
		if (mPetDict == null)
		{
			return;
		}
		
		if (!mPetDict.ContainsKey(raceId_))
		{
			return;
		}
		List<int> curRaceList = mPetDict[raceId_];
		// Builds a line such as "raceId = 3 ==== ,101,102", with a comma before each id.
		StringBuilder sb = new StringBuilder();
		sb.Append("raceId = " + raceId_);
		sb.Append(" ==== ");
		for (int i = 0, iMax = curRaceList.Count; i < iMax; i++)
		{
			sb.Append(",");
			sb.Append(curRaceList[i].ToString());
		}
		
		GameDebuger.Log(sb.ToString());
	}
#region fields
	
	// key : raceId , value petId list
	private Dictionary<int, List<int>> mPetDict;
	
	int mTotalCount;
	
	
#endregion
	
	private IllustrationModel _model;
	public IllustrationModel GetIllustrationModel()
	{
		return _model;
	}
	
	public int PetTotalCount()
	{
		return mTotalCount;
	}
	
	/// <summary>
	/// Needs SetUp to have run first, because GetIllustrationModel returns null before that.
	/// </summary>
	public void OpenAllPets() {
		Dictionary<int, Pet> petDict = DataCache.getDicByCls<Pet>();
		IllustrationModel model = GetIllustrationModel ();
		foreach(KeyValuePair<int, Pet> kvPair in petDict)
		{
			Pet curPet = kvPair.Value;
			if (curPet.guideOrder == 0)
			{
				continue;
			}
			else
			{
				PetIllustrationNotify pets = new PetIllustrationNotify();
				pets.id = curPet.id;
				pets.status = 1;
				model.UpdatePetIllustrationForTest(pets);
			}
		}
		
	}
	
}
