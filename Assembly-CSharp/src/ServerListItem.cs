using UnityEngine;

/// <summary>
/// One server in the server list: its name, whether it is the chosen one, and the account's player
/// there. A click chooses it.
/// </summary>
public class ServerListItem : MonoBehaviour
{
    public delegate void SelectServerDelegate(ServerInfo info, ServerListItem item);

    public UILabel nameLabel;
    public GameObject selectedSprite;
    public UILabel playerLabel;

    private ServerInfo _info;
    private SelectServerDelegate _onSelect;

    public void Setup(ServerInfo info, SelectServerDelegate onSelect)
    {
        _info = info;
        _onSelect = onSelect;
        nameLabel.text = ServerNameGetter.GetServerName(info);
        playerLabel.text = string.Empty;
        selectedSprite.SetActive(false);
    }

    /// <summary>
    /// The list unmarks the item chosen before, then this one is marked.
    /// </summary>
    public void SelectServer()
    {
        if (_onSelect != null)
        {
            _onSelect(_info, this);
        }
        selectedSprite.SetActive(true);
    }

    public void UnSelectServer()
    {
        selectedSprite.SetActive(false);
    }

    public void SetupServerPlayerMessage(ServerPlayerMessage message)
    {
        playerLabel.text = message.nickname + " " + message.grade + I18nMessagesManager.gettext("级");
    }

    void OnClick()
    {
        SelectServer();
    }
}
