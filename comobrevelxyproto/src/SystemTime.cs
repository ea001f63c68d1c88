using System;


/// <summary>
/// The timer may be paused in the screen is not currently
/// visible, so this class will forge correct time.
/// </summary>
public static class SystemTime
{
    private static double _timeAtLaunch = SystemTime.time;

    /// <summary>
    /// Data in seconds
    /// </summary>
    public static double time
    {
        get {
            // Ticks count 100 ns units, so 10,000,000 ticks give 1.0 second.
            return DateTime.Now.Ticks * 0.0000001;
        }
    }

    public static double timeSinceLaunch {
        get { return time-_timeAtLaunch; }
    }
    
}
