using UnityEngine;
using EleckTek;

public class GamePauseController
{
	public PauseController pauseController;
    
	private static readonly GamePauseController instance = new GamePauseController();
	public static GamePauseController Instance{
		get{
			return instance;
		}
	}
	
	/// <summary>
	/// Must run before Pause or Play, which use pauseController directly. IsPause returns false
	/// until then.
	/// </summary>
	public void Setup() {
		pauseController = GameObject.Find ("PauseController").GetComponent<PauseController> ();
	}
	
	public void Pause() {
		pauseController.activatePause = true;
	}
	
	public void Play() {
		pauseController.activatePause = false;
	}
	
	public bool IsPause() {
        if (pauseController == null)
        {
            return false;
        }
		return pauseController.activatePause;
	}
	
	#region Static methods
	/// <summary>
	/// Adds to the PauseControl - any object enabled for pausing must be on one of these layers.
	/// </summary>
	/// <param name='go'>
	/// The GameObject to add.
	/// </param>
	public static void AddToPauseControl (GameObject go)
	{
		SetLayer (go, LayerMask.NameToLayer ("PauseControl"));
	}
	

	/// <summary>
	/// Recurses through all children. Objects on Terrain or CustomOverlay keep their own layer, but
	/// their children are still visited.
	/// </summary>
	public static void SetLayer (GameObject go, int layer)
	{
		if (go.layer != LayerMask.NameToLayer ("Terrain") && go.layer != LayerMask.NameToLayer ("CustomOverlay"))
			go.layer = layer;
		
		foreach (Transform a in go.transform) 
		{
			SetLayer (a.gameObject, layer);
		}
	}
	#endregion
}
