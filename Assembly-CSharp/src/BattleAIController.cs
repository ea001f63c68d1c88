/*
 * Builds a screen with a dropdown of AI behaviours for each pet in the starting and bench lineups,
 * and sends the chosen pairs when saved. Init runs in a fixed order: it caches the selectable AIs
 * by name, creates two three-slot lineup models, spawns three cells per row fed with the AI names
 * sorted by id, fills the models from the current lineup, and hands the lineup's stored pet:ai
 * string to BattleManager. Each time the view appears, Layout shows, hides and places the cells
 * from the model slots. Saving reads each cell's dropdown, maps the name back through the cache
 * and sends a comma-separated "petId:aiId" list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.game.data;
using com.obrevel.xy.modules.pet.dto;

public class BattleAIController : UIViewController
{
	public BattleAIController()
	{
	}

	/// <summary>
	/// During a battle this reads BattleChangeModel's first lineup; if no battle is playing or that
	/// returns null, it falls back to the player's saved first lineup.
	/// </summary>
	public List<LineupPetDto> lineupFirst
	{
		get
		{
			List<LineupPetDto> result = null;
			if (isBattle)
			{
				result = BattleChangeModel.Instance.GetFirstLineUpList();
			}
			if (result == null)
			{
				result = PlayerModel.Instance.getLineupDto().first;
			}
			return result;
		}
	}

	/// <summary>
	/// Unlike lineupFirst there is no fallback: during a battle a null from BattleChangeModel is
	/// returned as is, and InitDataForPetLineupModel then leaves the bench slots as
	/// CreateLineupModel built them.
	/// </summary>
	public List<LineupPetDto> lineupBench
	{
		get
		{
			List<LineupPetDto> result = null;
			if (isBattle)
			{
				result = BattleChangeModel.Instance.GetSetSecondLineUpList();
			}
			else
			{
				result = PlayerModel.Instance.getLineupDto().bench;
			}
			return result;
		}
	}

	/// <summary>
	/// Set by ProxyBattleAIModule.Open from its argument right after the module opens.
	/// </summary>
	public string gameVideoId
	{
		get;
		set;
	}

	/// <summary>
	/// Evaluated on every read, so the lineup source and the BattleManager setter picked in
	/// InitGameAi follow the battle state at the moment of each call.
	/// </summary>
	public bool isBattle
	{
		get
		{
			return BattleManager.IsBattlePlaying();
		}
	}

	/// <summary>
	/// Order matters: the AI cache must exist before PreCreateObject builds the option lists, the
	/// models must exist before InitLineupModel fills them, and InitGameAi reads the filled models.
	/// Cells are positioned later, in ViewWillAppear.
	/// </summary>
	protected override void Init()
	{
		base.Init();
		InitCachedGameAiDict();
		CreateLineupModel();
		PreCreateObject();
		InitLineupModel();
		InitGameAi();
	}

	protected override void ViewWillAppear(bool animated_)
	{
		base.ViewWillAppear(animated_);
		Layout();
	}

	private void InitGameAi()
	{
		// The same original string goes to a pet-team setter outside battle and to a battle setter
		// during one.
		if (!isBattle)
		{
			BattleManager.Instance.SetAIOriginalStringForPetTeam(GetOriginalAIString());
		}
		else
		{
			BattleManager.Instance.SetAIOriginalStringForBattle(GetOriginalAIString());
		}
	}

	/// <summary>
	/// PetLineupModel is a value type here, since its fields are set straight after default, which
	/// is why Layout_Helper takes it by ref. Each model gets three elements so slot i matches view
	/// cell i in its row.
	/// </summary>
	private void CreateLineupModel()
	{
		mFirst = default(PetLineupModel);
		mFirst.totalVolume = 0;
		mFirst.elements = new PetLineupElement[]
		{
			new PetLineupElement(0),
			new PetLineupElement(1),
			new PetLineupElement(2)
		};
		mBench = default(PetLineupModel);
		mBench.totalVolume = 0;
		mBench.elements = new PetLineupElement[]
		{
			new PetLineupElement(0),
			new PetLineupElement(1),
			new PetLineupElement(2)
		};
	}

	/// <summary>
	/// All six cells share one option list and the shared dropdown panel. They start empty and
	/// stacked at firstPoint or benchPoint until Layout moves them; if the cache is empty the
	/// options are null.
	/// </summary>
	private void PreCreateObject()
	{
		List<string> gameAiOptions = CreateStringOptionsByCacheDict();
		firstView = new BattleAIPetLineupCell[3];
		firstView[0] = CreateLineupObject(firstParent, firstPoint);
		firstView[0].SetData(null);
		firstView[0].SetOptions(gameAiOptions);
		firstView[0].petAiPopupList.dropDownPanel = dropdownPanel;
		firstView[1] = CreateLineupObject(firstParent, firstPoint);
		firstView[1].SetData(null);
		firstView[1].SetOptions(gameAiOptions);
		firstView[1].petAiPopupList.dropDownPanel = dropdownPanel;
		firstView[2] = CreateLineupObject(firstParent, firstPoint);
		firstView[2].SetData(null);
		firstView[2].SetOptions(gameAiOptions);
		firstView[2].petAiPopupList.dropDownPanel = dropdownPanel;
		benchView = new BattleAIPetLineupCell[3];
		benchView[0] = CreateLineupObject(benchParent, benchPoint);
		benchView[0].SetData(null);
		benchView[0].SetOptions(gameAiOptions);
		benchView[0].petAiPopupList.dropDownPanel = dropdownPanel;
		benchView[1] = CreateLineupObject(benchParent, benchPoint);
		benchView[1].SetData(null);
		benchView[1].SetOptions(gameAiOptions);
		benchView[1].petAiPopupList.dropDownPanel = dropdownPanel;
		benchView[2] = CreateLineupObject(benchParent, benchPoint);
		benchView[2].SetData(null);
		benchView[2].SetOptions(gameAiOptions);
		benchView[2].petAiPopupList.dropDownPanel = dropdownPanel;
	}

	private BattleAIPetLineupCell CreateLineupObject(GameObject parent_, Vector3 pos_)
	{
		// The prefab is loaded once and reused for all six cells.
		if (mCellPrefab == null)
		{
			mCellPrefab = (ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/BattleAIPrefab/BattleAIPetLineupCell") as GameObject);
		}
		if (mCellPrefab == null)
		{
			Debug.LogError("mCellPrefab == null");
			return null;
		}
		GameObject gameObject = Utility.AddChild(parent_, mCellPrefab, pos_.x, pos_.y, pos_.z);
		return gameObject.GetComponent<BattleAIPetLineupCell>();
	}

	/// <summary>
	/// Each list is sorted before its slots are filled, and each model's totalVolume is the summed
	/// pet volume before placeholders are added.
	/// </summary>
	private void InitLineupModel()
	{
		List<LineupPetDto> list = lineupFirst;
		int total_ = 0;
		PetLineupManager.SortPetLineup(list);
		InitDataForPetLineupModel(list, mFirst.elements, out total_);
		mFirst.totalVolume = total_;
		list = lineupBench;
		PetLineupManager.SortPetLineup(list);
		InitDataForPetLineupModel(list, mBench.elements, out total_);
		mBench.totalVolume = total_;
	}

	private void Layout()
	{
		LayoutFirst();
		LayoutBench();
	}

	private void LayoutFirst()
	{
		Layout_Helper(firstView, ref mFirst, firstPoint);
	}

	private void LayoutBench()
	{
		Layout_Helper(benchView, ref mBench, benchPoint);
	}

	/// <summary>
	/// Slot i drives cell i. Status 0 shows the pet with its stored AI selected; -1 placeholders
	/// and -2 unused slots are hidden. x advances 123 units (EmptyWidth plus margin) per volume
	/// unit already placed, and a pet wider than one unit shifts right by its half-width minus
	/// 55.5. Example: a volume-2 pet in slot 0 sits at start + extents.x - 55.5, and the next pet
	/// at start + 246.
	/// </summary>
	private void Layout_Helper(BattleAIPetLineupCell[] view_, ref PetLineupModel model_, Vector3 firstPosition_)
	{
		PetLineupElement[] elements = model_.elements;
		int index = 0;
		PetDto petDto = null;
		for (int i = 0; i < elements.Length; i++)
		{
			int status = elements[i].status;
			if (status == 0)
			{
				NGUITools.SetActive(view_[i].gameObject, true);
				petDto = PetCageModel.Instance.GetPetDto(elements[i].petId);
				view_[i].SetData(petDto);
				view_[i].SetSelection(DataCache.getDtoByCls<GameAi>(petDto.aiId).name);
				Transform cachedTransform = view_[i].cachedTransform;
				float x = firstPosition_.x + 123f * (float)index;
				Vector3 position = new Vector3(x, firstPosition_.y, -1f);
				if (elements[i].volume > 1)
				{
					position.x += view_[i].bounds.extents.x - 111f / 2f;
				}
				cachedTransform.localPosition = position;
				index += elements[i].volume;
			}
			else if (status == -1 || status == -2)
			{
				view_[i].SetData(null);
				NGUITools.SetActive(view_[i].gameObject, false);
			}
		}
	}

	/// <summary>
	/// Reads the live dropdown selections, first row then bench, and skips empty cells and
	/// selections not found in the cache, such as an empty selection.
	/// </summary>
	private string GetCurrentAiString()
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		PetDto petDto = null;
		for (int i = 0; i < firstView.Length; i++)
		{
			petDto = firstView[i].petDto;
			if (petDto == null)
			{
				continue;
			}
			GameAi gameAi = null;
			if (mCachedGameAis.ContainsKey(firstView[i].GetSelection()))
			{
				gameAi = mCachedGameAis[firstView[i].GetSelection()];
			}
			if (gameAi == null)
			{
				continue;
			}
			if (stringBuilder.Length > 0)
			{
				stringBuilder.Append(",");
			}
			stringBuilder.AppendFormat("{0}:{1}", petDto.id, gameAi.id);
		}
		for (int j = 0; j < benchView.Length; j++)
		{
			petDto = benchView[j].petDto;
			if (petDto == null)
			{
				continue;
			}
			GameAi benchGameAi = null;
			if (mCachedGameAis.ContainsKey(benchView[j].GetSelection()))
			{
				benchGameAi = mCachedGameAis[benchView[j].GetSelection()];
			}
			if (benchGameAi == null)
			{
				continue;
			}
			if (stringBuilder.Length > 0)
			{
				stringBuilder.Append(",");
			}
			stringBuilder.AppendFormat("{0}:{1}", petDto.id, benchGameAi.id);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Same "petId:aiId" format, but built from the model slots and each pet's stored aiId; pets
	/// PetCageModel cannot find are skipped.
	/// </summary>
	private string GetOriginalAIString()
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		PetDto petDto = null;
		for (int i = 0; i < mFirst.elements.Length; i++)
		{
			if (mFirst.elements[i].status == 0)
			{
				petDto = PetCageModel.Instance.GetPetDto(mFirst.elements[i].petId);
				if (petDto == null)
				{
					continue;
				}
				if (stringBuilder.Length > 0)
				{
					stringBuilder.Append(",");
				}
				stringBuilder.AppendFormat("{0}:{1}", petDto.id, petDto.aiId);
			}
		}
		for (int j = 0; j < mBench.elements.Length; j++)
		{
			if (mBench.elements[j].status == 0)
			{
				petDto = PetCageModel.Instance.GetPetDto(mBench.elements[j].petId);
				if (petDto == null)
				{
					continue;
				}
				if (stringBuilder.Length > 0)
				{
					stringBuilder.Append(",");
				}
				stringBuilder.AppendFormat("{0}:{1}", petDto.id, petDto.aiId);
			}
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// A null lineup returns before the reset, leaving the slots untouched with total 0. Otherwise
	/// every slot is marked unused (-2), then each pet is written at the slot its own position
	/// names, so positions must be 0 to 2. Leftover slots become volume-1 placeholders (-1) until
	/// the row reaches 3 units. Example: one population-2 pet at position 0 gives num 2; slot 1
	/// becomes a placeholder and num reaches 3, so slot 2 stays unused.
	/// </summary>
	private void InitDataForPetLineupModel(List<LineupPetDto> lineup_, PetLineupElement[] elements_, out int total_)
	{
		total_ = 0;
		if (lineup_ == null)
		{
			return;
		}
		for (int i = 0; i < elements_.Length; i++)
		{
			elements_[i].petId = null;
			elements_[i].position = -1;
			elements_[i].status = -2;
			elements_[i].volume = 0;
		}
		int count = lineup_.Count;
		int num = 0;
		for (int j = 0; j < count; j++)
		{
			int position = lineup_[j].position;
			elements_[position].status = 0;
			elements_[position].petId = lineup_[j].petDto.id;
			elements_[position].volume = lineup_[j].petDto.pet.population;
			elements_[position].position = position;
			num += elements_[position].volume;
		}
		total_ = num;
		for (int k = 0; k < 3; k++)
		{
			if (num >= 3)
			{
				break;
			}
			if (elements_[k].status == -2)
			{
				elements_[k].position = k;
				elements_[k].status = -1;
				elements_[k].volume = 1;
				num++;
			}
		}
	}

	/// <summary>
	/// Built once per controller; only petAiable entries are kept, keyed by name because the
	/// dropdowns hold names. Dictionary.Add throws if two such entries share a name.
	/// </summary>
	private void InitCachedGameAiDict()
	{
		if (mCachedGameAis != null)
		{
			return;
		}
		mCachedGameAis = new Dictionary<string, GameAi>();
		Dictionary<int, GameAi> dicByCls = DataCache.getDicByCls<GameAi>();
		if (dicByCls != null)
		{
			Dictionary<int, GameAi>.Enumerator enumerator = dicByCls.GetEnumerator();
			while (enumerator.MoveNext())
			{
				KeyValuePair<int, GameAi> current = enumerator.Current;
				if (current.Value.petAiable)
				{
					mCachedGameAis.Add(current.Value.name, current.Value);
				}
			}
		}
	}

	/// <summary>
	/// Returns null when the cache is missing or empty; otherwise the names are sorted by ascending
	/// id, since dictionary order is not defined.
	/// </summary>
	private List<string> CreateStringOptionsByCacheDict()
	{
		if (mCachedGameAis == null)
		{
			return null;
		}
		if (mCachedGameAis.Count <= 0)
		{
			return null;
		}
		List<GameAi> list = new List<GameAi>(mCachedGameAis.Count + 1);
		Dictionary<string, GameAi>.Enumerator enumerator = mCachedGameAis.GetEnumerator();
		while (enumerator.MoveNext())
		{
			KeyValuePair<string, GameAi> current = enumerator.Current;
			list.Add(current.Value);
		}
		list.Sort(new Comparison<GameAi>(GameAiSortById));
		List<string> names = new List<string>(mCachedGameAis.Count + 1);
		for (int i = 0; i < list.Count; i++)
		{
			names.Add(list[i].name);
		}
		list = null;
		return names;
	}

	/// <summary>
	/// Negative when a has the lower id, so List.Sort orders ascending by id.
	/// </summary>
	public static int GameAiSortById(GameAi a, GameAi b)
	{
		return a.id - b.id;
	}

	/// <summary>
	/// Sends the current selections, then closes the module.
	/// </summary>
	private void OnSaveSettingButtonClicked()
	{
		BattleManager.Instance.RequestTeamPetAi(GetCurrentAiString());
		ProxyBattleAIModule.Close();
	}

	/// <summary>
	/// Closes without sending anything.
	/// </summary>
	private void OnCloseButtonClicked()
	{
		ProxyBattleAIModule.Close();
	}

	public const string LineupCellPrefabPath = "Prefabs/Module/BattleAIPrefab/BattleAIPetLineupCell";
	public const int PetMaxVolume = 3;
	/// <summary>
	/// Together with margin this gives the 123-unit step used in Layout_Helper.
	/// </summary>
	public const float EmptyWidth = 111f;
	public const float EmptyHeight = 111f;
	public const float margin = 12f;
	/// <summary>
	/// Spawn position of every cell in the row and the layout origin; y is reused and z is forced
	/// to -1 during layout.
	/// </summary>
	public Vector3 firstPoint;
	public Vector3 benchPoint;
	public GameObject firstParent;
	public GameObject benchParent;
	public UIPanel dropdownPanel;

	private BattleAIPetLineupCell[] firstView;
	private BattleAIPetLineupCell[] benchView;
	/// <summary>
	/// Slot i describes lineup position i: status 0 holds a pet, -1 a placeholder, -2 nothing.
	/// </summary>
	private PetLineupModel mFirst;
	private PetLineupModel mBench;
	private Dictionary<string, GameAi> mCachedGameAis;
	private GameObject mCellPrefab;
}
