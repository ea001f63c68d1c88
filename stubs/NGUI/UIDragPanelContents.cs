// Small replacement for the NGUI library (UIDragPanelContents): marks an object whose drags would
// scroll draggablePanel; there is no pointer, so it only keeps the panel.
using UnityEngine;

public class UIDragPanelContents : MonoBehaviour
{
	public UIDraggablePanel draggablePanel;
}
