/// <summary>
/// Reveals a label's text one character per timer tick and calls a finish delegate when the last
/// character appears or when the reveal is skipped. The constructor clears the label and sets up a
/// timer with the given interval. Play resets the state and starts the timer, OnTimer appends the
/// next character, and GotoEnd shows the whole text at once. Finish stops the timer and fires the
/// delegate. Destroy removes the timer and leaves _timer null, so Play must not be called after it.
/// </summary>
public class Distext
{

    public delegate void DistextFinishDelegate();
    
    UILabel _uiLabel;

    float _breakTime;
    
    string _content;

    string _showContent;

    int _position;

    bool _playing;
    
    DistextFinishDelegate _distextFinishDelegate;
    
    private MonoTimer _timer;
    
    public Distext( UILabel uiLabel , float breakTime , DistextFinishDelegate _delegate ) 
    {
        _uiLabel = uiLabel;
        _uiLabel.text = string.Empty;
        
        _breakTime = breakTime;

        _distextFinishDelegate = _delegate;

        _showContent = string.Empty;
        _position = 0;
        _playing = false;

        _timer = TimerManager.GetTimer("Distext");
        _timer.Setup2Time(_breakTime, new MonoTimer.MonoTimeEventHandler(OnTimer));
    }

    public void Play( string content )
    {
        // The full text is assigned while the label is hidden; the first tick reactivates the
        // label and replaces the text with the first character.
        _uiLabel.text = content;
        _uiLabel.gameObject.SetActive( false );

        _showContent = string.Empty;
        _position = 0;
        _content = content; 

        // Empty or null content fires the finish delegate at once, without any tick.
        if( string.IsNullOrEmpty( content ) )
        {
            Finish();
        }
        else
        {
            _playing = true;
            _timer.Play();
        }
    }

    private void OnTimer()
    {
        _uiLabel.gameObject.SetActive( true );
        _showContent += _content.Substring( _position , 1 );
        _uiLabel.text = _showContent;
        // For "abc", ticks at positions 0 and 1 advance; on the third tick 2 + 1 >= 3, so Finish
        // runs.
        if( _position + 1 >= _content.Length )
        {
            Finish();
        }
        else
        {
            _position++;
        }
    }

    private void Finish()
    {
        _playing = false;
        _timer.Stop();
        if( _distextFinishDelegate != null )
        {
            _distextFinishDelegate();
        }
    }
    
    public void GotoEnd()
    {
        _uiLabel.text = _content;
        _uiLabel.gameObject.SetActive( true );
        Finish();
    }

    public bool IsPlaying()
    {
        return _playing;
    }

    public void Destroy()
    {
        _playing = false;
        _timer.Stop();
        TimerManager.RemoveTimer(_timer);
        _timer = null;
        _distextFinishDelegate = null;
    }
}
