/// <summary>
/// Paging over a list of total items, pageSize to a page, with pages counted from 1.
/// </summary>
public class Summary
{
	private int _total;
	private int _totalPage;
	private int _currentPage;
	private int _pageSize;

	public static Summary create(int total, int totalPage, int currentPage, int pageSize)
	{
		Summary summary = new Summary();
		summary._total = total;
		summary._totalPage = totalPage;
		summary._currentPage = currentPage;
		summary._pageSize = pageSize;
		return summary;
	}

	public int getTotalPage()
	{
		return _totalPage;
	}

	public int getCurrentPage()
	{
		return _currentPage;
	}

	public void setCurrentPage(int page)
	{
		_currentPage = page;
	}

	/// <summary>
	/// Indices of the current page's first and last items, both inclusive; the last page ends at
	/// the last item. For example 41 items at 20 a page give 40..40 on page 3.
	/// </summary>
	public Range getRange()
	{
		Range range = new Range();
		range.start = (_currentPage - 1) * _pageSize;
		range.end = System.Math.Min(_currentPage * _pageSize, _total) - 1;
		return range;
	}
}
