/*
 * Holds rect, colour, drag and frequency settings, with frequency defaulting to 5.
 */
using UnityEngine;

public class GameMemoryDisplay : MonoBehaviour
{
	public Rect startRect;
	public bool updateColor = true;
	public bool allowDrag	= true;
	public float frequency	= 5;
	
	private Color color		= Color.white;
	private GUIStyle style;
}
