// Stands in for the Facebook sign-in SDK (FB, FBResult, FBSettings and the Facebook delegates).
// The sign-in service is not rebuilt: this plain stand-in finishes Init, answers every Login as
// not logged in, and has no user id or access token.
namespace Facebook
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isGameShown);

    public delegate void FacebookDelegate(FBResult result);
}

public class FBResult
{
    public string Error;
    public string Text = string.Empty;
}

public class FBSettings
{
    public static bool Cookie = true;
}

public class FB
{
    public static bool IsLoggedIn
    {
        get { return false; }
    }

    public static string UserId
    {
        get { return string.Empty; }
    }

    public static string AccessToken
    {
        get { return string.Empty; }
    }

    public static void Init(Facebook.InitDelegate onInitComplete, Facebook.HideUnityDelegate onHideUnity = null, string authResponse = null)
    {
        if (onInitComplete != null)
        {
            onInitComplete();
        }
    }

    /// <summary>
    /// The login ends at once without an error and without a session, which callers read as
    /// cancelled.
    /// </summary>
    public static void Login(string scope, Facebook.FacebookDelegate callback)
    {
        if (callback != null)
        {
            callback(new FBResult());
        }
    }

    public static void Logout()
    {
    }

    public static void PublishInstall(Facebook.FacebookDelegate callback)
    {
        if (callback != null)
        {
            callback(new FBResult());
        }
    }
}
