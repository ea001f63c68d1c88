using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

/// <summary>
/// The game's texts are written in Chinese in the code; gettext looks each one up in the
/// translation file I18n/messages (a JSON object: source text to translated text). Without the
/// file, or for a text it lacks, gettext returns its argument.
/// </summary>
public class I18nMessagesManager
{
	private const string MESSAGES_PATH = "I18n/messages";

	private static Dictionary<string, string> _messages = new Dictionary<string, string>();

	public static void Load()
	{
		Dictionary<string, string> messages = new Dictionary<string, string>();
		TextAsset file = Resources.Load(MESSAGES_PATH) as TextAsset;
		Dictionary<string, object> json = file == null ? null : Json.Deserialize(file.text) as Dictionary<string, object>;
		if (json != null)
		{
			foreach (KeyValuePair<string, object> pair in json)
			{
				string text = pair.Value as string;
				if (!string.IsNullOrEmpty(text))
				{
					messages[pair.Key] = text;
				}
			}
		}
		_messages = messages;
	}

	public static string gettext(string text)
	{
		string translated;
		if (text != null && _messages.TryGetValue(text, out translated))
		{
			return translated;
		}
		return text;
	}
}
