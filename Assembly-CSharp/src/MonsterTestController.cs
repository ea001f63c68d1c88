/*
 * Runs load-and-instantiate timing tests for character prefabs and shows the results. Each button
 * handler starts a coroutine only when no test is running, and the coroutine clears the shared
 * busy flag when it finishes. The batch test walks an id list and builds each prefab name from a
 * format string. For each prefab it times the lookup and the creation of numInput copies under
 * parent, waits, then destroys the copies. Afterwards it writes one line per prefab to the log and
 * the label, and unloads unused assets. The single test does the same for the name typed in input.
 */
using UnityEngine;
using System.Collections;
using System.Text;

public class MonsterTestController : UIViewController
{
	public Transform parent;
	public UILabel label;
	public UITable table;
	public UIInput input;
	public UIInput numInput;
	/// <summary>
	/// Guards against overlapping tests. Each click handler returns early while it is true and sets
	/// it before starting a coroutine, and only the coroutines set it back to false at their end.
	/// </summary>
	private bool busy;
	
	private GameObject mTempObject;
	
	// 已有模型
	private int[] petIds =
		{
			1, 12, 16, 26, 51, 66, 101, 104, 106, 111, 121, 166, 176, 201, 206, 211, 216, 221, 236, 241,
			256, 301, 306, 311, 316, 321, 346, 401, 406, 411, 416, 441, 501, 506, 511, 521, 551, 601, 606, 611,
			641, 646, 651, 716, 731, 741, 746, 776, 801, 802, 803
		};
	
	private int[] commonIds =
		{
			1, 2, 3, 4, 5, 6, 7, 8, 9, 10,
			11, 12, 13, 14, 15, 16, 19, 21, 25, 26,
			27, 28, 36, 41, 1000, 1001, 1002, 1003
		};

    private int[] plotIds =
    {
        100, 102, 106, 107, 109, 111, 112, 113, 114, 115, 116, 120, 123, 124, 125, 129, 130, 133, 145, 147, 155,
        157, 158
    };

	void Start()
	{
		numInput.text = "1";
	}
	
	protected override void Init()
	{
		base.Init();
	}
	
	private void OnPetsButtonClicked()
	{
		if (busy)
			return;
		busy = true;
		StartCoroutine(DoLoadResTest(petIds, "pet_{0}", false));
	}
	
	private void OnCommonsButtonClicked()
	{
		if (busy)
			return;
		busy = true;
		StartCoroutine(DoLoadResTest(commonIds, "common_{0}", true));
	}

    private void OnPlotsButtonClicked()
    {
        if (busy)
            return;
        busy = true;
        StartCoroutine(DoLoadResTest(plotIds, "plot_{0}", false));
    }
	
	private IEnumerator DoLoadResTest(int[] resIds, string nameFormat, bool addZero)
	{
		// Number of copies made of each prefab. Start sets the field to "1", so one copy is made
		// unless the user changes it.
		int intCount = int.Parse(numInput.text);
		
		long[] prefabTimes = new long[resIds.Length];
		// Both arrays are indexed in parallel with resIds so the report loop can match each id to
		// its two timings.
		long[] times = new long[resIds.Length];
		
		for (int i = 0, imax = resIds.Length; i < imax; ++i)
		{
			string resName = resIds[i].ToString();
			if (addZero)
				resName = resName.PadLeft(2, '0');
			string prefabName = string.Format(nameFormat, resName);
			
			long prefabStartTime = System.DateTime.Now.Ticks;
			GameObject prefab = Utility.GetCharacterPrefabObj(prefabName) as GameObject;
			if (prefab == null)
			{
				Debug.LogError(string.Format("{0} is not exist!", prefabName));
				// A missing prefab is reported as -1ms for creation time. Its lookup time is left
				// at the array default, so its line reads "0ms -1ms".
				times[i] = -1;
				continue;
			}
			long prefabEndTime = System.DateTime.Now.Ticks;
			// DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds; for example,
			// 2,500,000 ticks gives 250 ms.
			long prefabDelayTime = (prefabEndTime - prefabStartTime) / 10000;
			
			prefabTimes[i] = prefabDelayTime;
			
			long startTime = System.DateTime.Now.Ticks;
			GameObject[] objs = new GameObject[intCount];
			for (int count = 0; count < intCount; ++count)
			{
				GameObject obj = Instantiate(prefab, Vector3.zero, Quaternion.identity) as GameObject;
				obj.transform.parent = parent;
				// Spaces copies two units apart along local z, so three copies sit at z = 0, 2 and
				// 4.
				obj.transform.localPosition = new Vector3(0, 0, 2 * count);
				obj.hideFlags = HideFlags.DontSave;
				Utility.SetPetShader(obj, false);
				objs[count] = obj;
			}
			
			
			long endTime = System.DateTime.Now.Ticks;
			long delayTime = (endTime - startTime) / 10000;
			
			times[i] = delayTime;
			
			// Keeps the copies alive for one second before they are destroyed and the next prefab
			// is timed.
			yield return new WaitForSeconds(1.0f);


			for (int count = 0; count < intCount; ++count)
			{
				GameObject obj = objs[count];
				objs[count] = null;
				DestroyImmediate(obj);
			}

			prefab = null;
			objs = null;
			mTempObject = null;
			
		}
		
		StringBuilder builder = new StringBuilder();
		
		for (int i = 0, imax = resIds.Length; i < imax; ++i)
		{
			if (i != 0)
				builder.Append("\n");
			
			string resName = resIds[i].ToString();
			if (addZero)
				resName = resName.PadLeft(2, '0');
			string name = string.Format(nameFormat, resName);
			// Only names shorter than five characters get padding; longer names such as
			// "common_05" are left as they are.
			name = name.PadRight(5, ' ');
			builder.AppendFormat("{0} {1}ms {2}ms", name, prefabTimes[i], times[i]);
		}
		
		GameDebuger.Log(builder.ToString(), true);
		
		label.text = builder.ToString();
		table.repositionNow = true;
		builder = null;
		
		times = null;
		
		yield return new WaitForSeconds(2);
		// Yielding the unload operation makes the coroutine wait until it completes, so busy stays
		// true until then.
		yield return Resources.UnloadUnusedAssets();
		GameDebuger.Log("UnloadUnusedAssets is finished.", true);
		
		busy = false;
	}
	
	private void OnSingleLoadButtonClicked()
	{
		if (busy)
			return;
		if (string.IsNullOrEmpty(input.text))
			return;

		busy = true;
		StartCoroutine(DoSingleLoadTest());
	}
	
	IEnumerator DoSingleLoadTest()
	{
		GameDebuger.Log("numInput.text " + numInput.text, true);
		int intCount = int.Parse(numInput.text);
		
		string content = input.text;
		
		long prefabStartTime = System.DateTime.Now.Ticks;
		GameObject prefab = Utility.GetCharacterPrefabObj(content) as GameObject;
		if (prefab != null)
		{
			
			long prefabEndTime = System.DateTime.Now.Ticks;
			long prefabDelayTime = (prefabEndTime - prefabStartTime) / 10000;

			long startTime = System.DateTime.Now.Ticks;
			GameObject[] objs = new GameObject[intCount];
			for (int count = 0; count < intCount; ++count)
			{
				GameObject obj = Instantiate(prefab, Vector3.zero, Quaternion.identity) as GameObject;
				obj.transform.parent = parent;
				obj.transform.localPosition = new Vector3(0, 0, 2 * count);
				obj.hideFlags = HideFlags.DontSave;
				Utility.SetPetShader(obj, false);
				objs[count] = obj;
			}
			
			long endTime = System.DateTime.Now.Ticks;
			long delayTime = (endTime - startTime) / 10000;
			
			yield return new WaitForSeconds(2.0f);

			for (int count = 0; count < intCount; ++count)
			{
				GameObject obj = objs[count];
				DestroyImmediate(obj);
			}
			
			// The prefab asset is released right after its copies are destroyed, before the result
			// label is written.
			Resources.UnloadAsset(prefab);
			prefab = null;
			mTempObject = null;
			
			string name = content;
			name = name.PadRight(20, ' ');
			
			label.text = string.Format("{0}{1}ms {2}ms", name, prefabDelayTime, delayTime);
			table.repositionNow = true;
			objs = null;
			prefab = null;
			
			yield return new WaitForSeconds(1.0f);
			yield return Resources.UnloadUnusedAssets();
			GameDebuger.Log("UnloadUnusedAssets is finished.", true);
		}
		
		busy = false;
	}
	
	void OnDestroy()
	{
		if (mTempObject != null)
			DestroyImmediate(mTempObject);
	}

	void Update()
	{
		// Forces a full garbage collection on every 50th frame while this view exists.
		if(Time.frameCount % 50 == 0)
			System.GC.Collect();
	}
}
