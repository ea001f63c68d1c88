/*
 * Holds only a name, which starts as an empty string.
 */
using UnityEngine;

public class WeatherAudio 
{
	public string                        name = string.Empty;
}
