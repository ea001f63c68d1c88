using UnityEngine;

namespace EleckTek
{
	/// <summary>
	/// Pauses what lies on the PauseControl layer: while activatePause is set, the behaviours of
	/// those objects (animations, effects, scripts) are switched off, and on again when it is
	/// cleared. The scene holds it on an object named PauseController.
	/// </summary>
	public class PauseController : MonoBehaviour
	{
		public bool activatePause;

		private bool _paused;

		void Update()
		{
			if (activatePause == _paused)
			{
				return;
			}
			_paused = activatePause;
			int layer = LayerMask.NameToLayer("PauseControl");
			foreach (Behaviour behaviour in FindObjectsOfType<Behaviour>())
			{
				if (behaviour != this && behaviour.gameObject.layer == layer)
				{
					behaviour.enabled = !_paused;
				}
			}
		}
	}
}
