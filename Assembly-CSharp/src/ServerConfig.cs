using System;
using System.Collections.Generic;
using System.Reflection;
using MiniJSON;
using UnityEngine;

/// <summary>
/// The list of game servers, read from the setting ConfigFiles/ServerList: a JSON array with one
/// object per server, its keys named as the ServerInfo fields (name, host, port, accessId,
/// serviceId, dboState, recommend, ...).
/// </summary>
public class ServerConfig
{
    public delegate void CallbackDelegate();

    public static CallbackDelegate onServerListReturn;

    public static CallbackDelegate onServerListRefresh;

    public static List<ServerInfo> serverList = new List<ServerInfo>();

    private const string ServerListPath = "ConfigFiles/ServerList";

    public static void Setup()
    {
        Load();
        if (onServerListReturn != null)
        {
            onServerListReturn();
        }
    }

    public static void Refresh()
    {
        Load();
        if (onServerListRefresh != null)
        {
            onServerListRefresh();
        }
    }

    /// <summary>
    /// The server whose GetServerUID is serverUID, or null.
    /// </summary>
    public static ServerInfo GetServerInfo(string serverUID)
    {
        foreach (ServerInfo info in serverList)
        {
            if (info.GetServerUID() == serverUID)
            {
                return info;
            }
        }
        return null;
    }

    /// <summary>
    /// The stand-alone server: the first whose name holds "单人", as the list filter tells them.
    /// </summary>
    public static ServerInfo GetOfflineServerInfo()
    {
        foreach (ServerInfo info in serverList)
        {
            if (info.name.Contains("单人"))
            {
                return info;
            }
        }
        return null;
    }

    private static void Load()
    {
        List<ServerInfo> list = new List<ServerInfo>();
        TextAsset setting = Resources.Load(ServerListPath) as TextAsset;
        List<object> servers = setting == null ? null : Json.Deserialize(setting.text) as List<object>;
        if (servers != null)
        {
            foreach (object server in servers)
            {
                ServerInfo info = new ServerInfo();
                foreach (KeyValuePair<string, object> pair in (Dictionary<string, object>)server)
                {
                    FieldInfo field = typeof(ServerInfo).GetField(pair.Key);
                    if (field != null)
                    {
                        field.SetValue(info, Convert.ChangeType(pair.Value, field.FieldType));
                    }
                }
                list.Add(info);
            }
        }
        serverList = list;
    }
}
