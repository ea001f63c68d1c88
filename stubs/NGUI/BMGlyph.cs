// Small replacement for the NGUI library (BMGlyph): one (blank) character of a bitmap font.
public class BMGlyph
{
	public int index;
}
