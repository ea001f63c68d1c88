/*
 * Holds inspector settings and the private send and receive text for a socket traffic readout.
 */
using UnityEngine;

public class GameSocketStreamDisplay : MonoBehaviour
{
	public Rect startRect;
	public bool updateColor = true;
	public bool allowDrag	= true;
	public float frequency	= 0.5f;
	public int nbDecimal	= 1;
	
	private Color color		= Color.white;
	private string send			= "";
	private string receive			= "";
	private GUIStyle style;
}
