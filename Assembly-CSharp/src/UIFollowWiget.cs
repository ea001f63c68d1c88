/*
 * Keeps this NGUI widget just outside one side of the target widget, separated by offset and
 * rounded to whole local units. Start caches the transform and runs FollowTarget at once and then
 * every second, and setting Target queues an extra run. A run repositions only when the target's
 * bounds or this widget's size have changed.
 */
using UnityEngine;

public class UIFollowWiget : MonoBehaviour {

	public Transform target;
	
	public UIFollowWiget.FollowType _followType = FollowType.Right;

	public enum FollowType
	{
		Up,
		Down,
		Left,
		Right
	}
	
	//包围盒的偏移
	public float offset = 5.0f;
	
	
	//自身的Transform组件
	private Transform _trans;
	
	//target 设置器		

	public Transform Target{
	
		set{
		
			target = value;
			
			Invoke("FollowTarget",0);
			
		}
	
	}


	// Use this for initialization
	void Start () {
	
		_trans = transform;
		
		InvokeRepeating("FollowTarget",0,1);
		
	}
	
	//包围盒
	Vector3 lastTargetCenter;
	/// <summary>
	/// Bounds from the last placement. They start at zero, so the first run normally places the
	/// widget. The widget's own center is not stored, so moving this widget alone does not trigger
	/// a new placement.
	/// </summary>
	Vector3 lastTargetExtents;
	
	Vector3 lastSelfExtents;
	
	void OnDestroy()
	{
		CancelInvoke();
	}
	
	
	public void FollowTarget()
	{
	
		if(null == target)
		{
			return;
		}
		
		Bounds targetBounds = NGUIMath.CalculateAbsoluteWidgetBounds(target);
		
		Bounds selfBounds = NGUIMath.CalculateAbsoluteWidgetBounds(_trans);
		
		if( Mathf.Abs(lastTargetCenter.x - targetBounds.center.x) > 0.001f||
		    Mathf.Abs(lastTargetCenter.y - targetBounds.center.y) > 0.001f||
		    Mathf.Abs(lastTargetExtents.x - targetBounds.extents.x) > 0.001f||
		    Mathf.Abs(lastTargetExtents.y - targetBounds.extents.y) > 0.001f||
			Mathf.Abs(lastSelfExtents.x - selfBounds.extents.x) > 0.001f ||
			Mathf.Abs(lastSelfExtents.y - selfBounds.extents.y) > 0.001f
		    )
		{
			float worldPosX= 0.0f;
			
			lastTargetCenter = targetBounds.center;
			
			lastTargetExtents = targetBounds.extents;
			
			lastSelfExtents = selfBounds.extents;
			
			switch(_followType)
			{
				case FollowType.Right:
				
					// The wanted center is the target's right edge plus this widget's half width.
					// Adding pivot minus current center turns that into a pivot position. Example:
					// target center 100, extent 20, own extent 10, pivot 50, own center 55 gives
					// 120 + 10 - 5 = 125, which puts the center at 130.
					worldPosX = targetBounds.center.x + targetBounds.extents.x + selfBounds.extents.x + _trans.position.x - selfBounds.center.x;
				
					Vector3 newLocalPoint = new Vector3(worldPosX,_trans.position.y,_trans.position.z);
				
					// Converted to parent space before offset is added, so offset is in local
					// units, and this needs a parent.
					newLocalPoint = _trans.parent.InverseTransformPoint(newLocalPoint);
					
					_trans.localPosition = new Vector3(Mathf.Round(newLocalPoint.x+offset),newLocalPoint.y,newLocalPoint.z);
				
					break;
				
				case FollowType.Left:
				
					// Mirror of Right: this widget's right edge meets the target's left edge.
					worldPosX = targetBounds.center.x - targetBounds.extents.x - selfBounds.extents.x + _trans.position.x - selfBounds.center.x;
				
					Vector3 newLocal = new Vector3(worldPosX,_trans.position.y,_trans.position.z);
				
					newLocal = _trans.parent.InverseTransformPoint(newLocal);
					
					_trans.localPosition = new Vector3(Mathf.Round(newLocal.x-offset),newLocal.y,newLocal.z);
				
					break;
				
				case FollowType.Down:
				
					float worldPosY = targetBounds.center.y - targetBounds.extents.y - selfBounds.extents.y + _trans.position.y - selfBounds.center.y;
				
					Vector3 newLocalY = new Vector3(_trans.position.x,worldPosY,_trans.position.z);
				
					newLocalY = _trans.parent.InverseTransformPoint(newLocalY);
					
					_trans.localPosition = new Vector3(newLocalY.x,Mathf.Round(newLocalY.y-offset),newLocalY.z);
				
					break;
				
				case FollowType.Up:
				
					worldPosY = targetBounds.center.y + targetBounds.extents.y + selfBounds.extents.y  + _trans.position.y - selfBounds.center.y;
				
					Vector3 newLocalYU = new Vector3(_trans.position.x,worldPosY,_trans.position.z);
				
					newLocalYU = _trans.parent.InverseTransformPoint(newLocalYU);
					
					_trans.localPosition = new Vector3(newLocalYU.x,Mathf.Round(newLocalYU.y+offset),newLocalYU.z);		
					
					break;
					
				default:
				
					break;
			}
			
		}
	}
}
