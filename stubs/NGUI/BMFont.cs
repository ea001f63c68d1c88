// Small replacement for the NGUI library (BMFont): the glyph table of a blank placeholder font.
using System.Collections.Generic;

public class BMFont
{
	Dictionary<int, BMGlyph> mGlyphs = new Dictionary<int, BMGlyph>();

	/// <summary>
	/// A glyph for each printable character; control characters have none.
	/// </summary>
	public BMGlyph GetGlyph(int index)
	{
		if (index < 32 || char.IsControl((char)index)) return null;
		BMGlyph glyph;
		if (!mGlyphs.TryGetValue(index, out glyph))
		{
			glyph = new BMGlyph();
			glyph.index = index;
			mGlyphs[index] = glyph;
		}
		return glyph;
	}
}
