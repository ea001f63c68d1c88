/// <summary>
/// Holds the Lingxi Beidou state that the cave panel (DongfuController) shows: whether the spirit is full (the
/// button's effect) and the tip mark, whose changes reach _callBackTipMarkState. Setup starts a player's session
/// with both off; Destroy ends it.
/// </summary>
public class LingxiBeidouManager
{
	public delegate void CallBackTipMarkState(bool b);
	public CallBackTipMarkState _callBackTipMarkState;

	private static readonly LingxiBeidouManager instance = new LingxiBeidouManager();

	public static LingxiBeidouManager Instance
	{
		get { return instance; }
	}

	private bool _full;
	private bool _showTipMark;

	public void Setup()
	{
		_full = false;
		showTipMark = false;
	}

	public bool isFull()
	{
		return _full;
	}

	public bool showTipMark
	{
		set
		{
			_showTipMark = value;
			if (_callBackTipMarkState != null)
			{
				_callBackTipMarkState(_showTipMark);
			}
		}
		get
		{
			return _showTipMark;
		}
	}

	public void Destroy()
	{
		_full = false;
		_showTipMark = false;
		_callBackTipMarkState = null;
	}
}
