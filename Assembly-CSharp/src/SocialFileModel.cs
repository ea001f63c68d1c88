using System.Collections.Generic;
using MiniJSON;

/// <summary>
/// The social file of the platform web server (GameInfo.CHANNEL_social): the channels whose
/// players get the QQ group tab, as {"channels": ["name", ...]}.
/// </summary>
public class SocialFileModel
{
    private static List<string> _channels = new List<string>();

    public static void Setup()
    {
        HttpController.Instance.GetText(GameInfo.CHANNEL_social, (text) =>
        {
            _channels.Clear();
            Dictionary<string, object> json = Json.Deserialize(text) as Dictionary<string, object>;
            List<object> list = json != null && json.ContainsKey("channels") ? json["channels"] as List<object> : null;
            if (list != null)
            {
                foreach (object channel in list)
                {
                    _channels.Add(channel as string);
                }
            }
        });
    }

    /// <summary>
    /// Whether the channel the game runs under is listed in the social file.
    /// </summary>
    public static bool CheckCurrentChannel()
    {
        return _channels.Contains(ServiceProviderManager.GetOrigin());
    }
}
