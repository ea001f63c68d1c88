// Small replacement for the NGUI library (UILabel): keeps its text and font; the font is a blank
// placeholder in which every character is one unit wide, so sizes and line breaks follow the text.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class UILabel : UIWidget
{
	static readonly Regex mColorCodes = new Regex(@"\[([0-9a-fA-F]{6}|-)\]");

	[SerializeField] string mText = "";
	[SerializeField] UIFont mFont;

	public int lineWidth = 0;
	public bool multiLine = true;
	public int spacingY = 0;

	public string text { get { return mText; } set { mText = value ?? ""; } }

	/// <summary>
	/// A label without a font uses a blank placeholder font on its own object.
	/// </summary>
	public UIFont font
	{
		get
		{
			if (mFont == null)
			{
				mFont = GetComponent<UIFont>();
				if (mFont == null) mFont = gameObject.AddComponent<UIFont>();
			}
			return mFont;
		}
		set { mFont = value; }
	}

	/// <summary>
	/// The text as shown: lines longer than lineWidth (in pixels at the label's scale) are broken;
	/// a single-line label keeps its first line.
	/// </summary>
	public string processedText
	{
		get
		{
			int max = 0;
			float scale = transform.localScale.x;
			if (lineWidth > 0 && scale > 0f) max = Mathf.Max(1, Mathf.FloorToInt(lineWidth / scale));
			List<string> lines = new List<string>();
			foreach (string line in mText.Split('\n'))
			{
				string rest = line;
				while (max > 0 && VisibleLength(rest) > max)
				{
					int cut = CutIndex(rest, max);
					lines.Add(rest.Substring(0, cut));
					rest = rest.Substring(cut);
				}
				lines.Add(rest);
				if (!multiLine) break;
			}
			return string.Join("\n", lines.ToArray());
		}
	}

	public override Vector2 relativeSize
	{
		get
		{
			string[] lines = processedText.Split('\n');
			int width = 0;
			foreach (string line in lines) width = Mathf.Max(width, VisibleLength(line));
			float size = fontSize;
			float height = lines.Length + (size > 0f ? (lines.Length - 1) * spacingY / size : 0f);
			return new Vector2(width, height);
		}
	}

	/// <summary>
	/// One unit of the label is one character at the font's size.
	/// </summary>
	public override void MakePixelPerfect()
	{
		float size = fontSize;
		transform.localScale = new Vector3(size, size, 1f);
		base.MakePixelPerfect();
	}

	int fontSize { get { return mFont != null ? mFont.size : UIFont.DefaultSize; } }

	static int VisibleLength(string s)
	{
		return mColorCodes.Replace(s, "").Length;
	}

	// Index in s after max visible characters; colour codes count for nothing.
	static int CutIndex(string s, int max)
	{
		int visible = 0;
		int i = 0;
		while (i < s.Length && visible < max)
		{
			Match m = mColorCodes.Match(s, i);
			if (m.Success && m.Index == i) { i += m.Length; continue; }
			++visible;
			++i;
		}
		return i;
	}
}
