/*
 * Each time the object is enabled, resizes every sprite under it to a height that fits the line
 * count of the first child label.
 */
using UnityEngine;

public class LabelAdapter : MonoBehaviour 
{
	public float offset = 10f;
	
	void Awake () 
	{
			
	}
		
	void AdaptToLabel(Transform parent, float offset)
	{
		UILabel label = parent.GetComponentInChildren<UILabel>();
		int lineCount = GetLine(label.processedText);
		UISprite[] images = parent.GetComponentsInChildren<UISprite>();
		// Example: 2 lines at a label scale of 20 with an offset of 10 give (2+1)*20+10 = 70, and
		// the width is fixed at 200.
		float height = (lineCount+1) * label.cachedTransform.localScale.y + offset;
		foreach( UISprite tmp in images)
		{
			tmp.cachedTransform.localScale = new Vector3(200,height, 1);
		}
	}
	
	void OnEnable()
	{
		AdaptToLabel(transform, offset);
	}
	
	
	private int GetLine(string text)
	{
		// The line count is the number of newlines plus one; empty or null text counts as one
		// line.
		int retLine = 1;
		if (string.IsNullOrEmpty(text))
		{
			return retLine;
		}
		for (int i = 0; i < text.Length; i++)
		{
			if (text[i] == '\n')
			{
				retLine++;
			}
		}
		return retLine;
	}
}
