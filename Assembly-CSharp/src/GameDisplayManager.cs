/*
 * Stores one display quality level (LOW, MID or HIGH) in a single shared instance, with a plain
 * setter and getter.
 */
using UnityEngine;

public class GameDisplayManager{
	
	/// <summary>
	/// Holds LOW, the enum's default, until SetDisplayLevel is called.
	/// </summary>
	public DisplayLevel currentLevel;
	private static readonly GameDisplayManager instance = new GameDisplayManager();
	public static GameDisplayManager Instance{
		get{
			return instance;
		}
	}
	
	public void SetDisplayLevel(DisplayLevel level) {
		currentLevel = level;
	}
	
	public DisplayLevel GetDisplayLevel() {
		return currentLevel;
	}
	
	public enum DisplayLevel {
		LOW,
		MID,
		HIGH
	}
}
