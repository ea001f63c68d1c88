/*
 * Holds a scene's day and night sound lists, plus a per-sound radius and falloff list that the
 * constructor creates empty.
 */
using System.Collections.Generic;


public class SceneAudioConfigInfo
{
    public List<WeatherAudioConfigInfo> dayAudioList;//白天时的声音列表
    public List<WeatherAudioConfigInfo> nightAudioList;//晚上时的声音列表
    public List<AudioRadiusInfo> audioRadiusInfoList;    //每个声音的辐射范围和衰减范围

    public SceneAudioConfigInfo()
    {
        this.audioRadiusInfoList = new List<AudioRadiusInfo>();
    }

    /// <summary>
    /// Setup must run before the day or night lists are used, because the constructor leaves them
    /// null. It replaces both with four empty entries each, discarding any earlier contents.
    /// </summary>
    public void Setup()
    {
        this.dayAudioList = new List<WeatherAudioConfigInfo>();
        this.nightAudioList = new List<WeatherAudioConfigInfo>();
        for (int i = 0; i < 4; i++)
        {
            dayAudioList.Add(new WeatherAudioConfigInfo());
            nightAudioList.Add(new WeatherAudioConfigInfo());
        }
    }
}

public class WeatherAudioConfigInfo
{
    public List<WeatherAudio> weatherAudioList;
    public WeatherAudioConfigInfo()
    {
        this.weatherAudioList = new List<WeatherAudio>();
    }
}
