using System;
using UnityEngine;

/// <summary>
/// Fetches the documents of the platform web server (version record, notices, pay and activity
/// settings, the account's players, loading backgrounds). The addresses are those named in GameInfo; the
/// setting httpPath takes the place of their roots, and with no httpPath set there is no web
/// server: every request answers null at once.
/// </summary>
public class HttpController
{
	private static HttpController _instance;

	public static HttpController Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new HttpController();
			}
			return _instance;
		}
	}

	private string _root = string.Empty;

	public void Setup()
	{
		_root = GameSetting.Data.httpPath;
	}

	public void GetText(string url, Action<string> callback)
	{
		GetBytes(url, (bytes) =>
		{
			callback(bytes == null ? null : System.Text.Encoding.UTF8.GetString(bytes));
		});
	}

	public void GetBytes(string url, Action<byte[]> callback)
	{
		if (string.IsNullOrEmpty(_root))
		{
			callback(null);
			return;
		}
		AssetbundeMsgSyn.Instance.Download(ToRoot(url), callback);
	}

	private string ToRoot(string url)
	{
		foreach (string root in new string[] { GameInfo.SERVICE_ROOT, GameInfo.CHANNEL_ROOT })
		{
			if (url.StartsWith(root))
			{
				return _root + url.Substring(root.Length);
			}
		}
		return url;
	}
}
