/*
 * Points a guide arrow along a navmesh route to a world target rather than in a straight line.
 * GetArrowGuide finds or creates this component under an NPC object, and Start gives it a
 * NavMeshAgent. SetTarget only arms pointing; Update then recomputes the path every
 * m_ReCalculateRate seconds and hands the chosen corner to a lazily built GuideArrowView. Clearing
 * m_NeedPointing through StopPointing makes Update hide the arrow on every frame after that.
 */
using UnityEngine;

public class ArrowGuideToTarget : MonoBehaviour
{
    #region MEMBER

    private GuideArrowView m_GuideArrowView;

    private Vector3 m_Target;

    private NavMeshAgent m_Agent;
    private NavMeshPath m_Path = new NavMeshPath();
    private Vector3 m_CurDesPoint;

    private bool m_NeedPointing;

    private float m_Timer;
    private float m_ReCalculateRate = 0.5f;

    private float deadZoneRadius = 2.5f;

    private float pointingDeadZone = 2.5f;

    private bool enterDeadZone = true;

    #endregion

    #region PROPERTY

    /// <summary>
    /// On first access this creates a child object "GuideArrow" at this object's local origin and
    /// attaches a GuideArrowView to it, so the arrow exists only once pointing or hiding is first
    /// needed.
    /// </summary>
    GuideArrowView _GuideArrowView
    {
        get
        {
            if (m_GuideArrowView == null)
            {
                GameObject g = new GameObject();
                g.transform.parent = this.transform;
                g.transform.localPosition = Vector3.zero;
                g.transform.localRotation = Quaternion.identity;
                g.transform.localScale = Vector3.one;
                g.name = "GuideArrow";
                m_GuideArrowView = g.AddComponent<GuideArrowView>();
            }
            return m_GuideArrowView;
        }
    }
    #endregion

    #region PUBLIC FUNC

    void Start()
    {
        if (m_Agent == null)
        {
            m_Agent = gameObject.AddComponent<NavMeshAgent>();
            m_Agent.radius = 0;
            m_Agent.height = 2f;
            m_Agent.avoidancePriority = 49;
        }
    }

    public static ArrowGuideToTarget GetArrowGuide(GameObject _npcObj)
    {
        ArrowGuideToTarget _arrowGuide = _npcObj.GetComponentInChildren<ArrowGuideToTarget>();
        if (_arrowGuide == null)
        {
            GameObject _arrowGuideObj = new GameObject();
            _arrowGuideObj.transform.parent = _npcObj.transform;
            _arrowGuideObj.transform.localPosition = Vector3.zero;
            _arrowGuideObj.transform.localRotation = Quaternion.identity;
            _arrowGuideObj.transform.localScale = Vector3.one;
            _arrowGuideObj.name = "GuideNavmeshAgent";
            _arrowGuide = _arrowGuideObj.AddComponent<ArrowGuideToTarget>();
        }
        return _arrowGuide;
    }

    void Update()
    {
        // Pins this object back to its parent's origin every frame, so paths are always computed
        // from where the NPC stands.
        transform.localPosition = Vector3.zero;
        // Within pointingDeadZone (2.5) of the current waypoint, zeroing the timer forces a
        // recompute this frame. The countdown below then goes negative at once, so the arrow moves
        // to the next corner without waiting up to 0.5 seconds.
        if (Vector3.Distance(transform.position, m_CurDesPoint) < pointingDeadZone)
        {
            // get to dests, get the newst one.
            m_Timer = 0;
        }
        if (m_NeedPointing)
        {
            m_Timer -= Time.deltaTime;
            if (m_Timer < 0)
            {
                m_Timer = m_ReCalculateRate;
                FindDesPoint();
				_GuideArrowView.SetTarget(m_CurDesPoint);
	        }
        }
        else
        {
            // Holding the timer at 0 means the first frame after a later SetTarget recomputes
            // straight away.
            m_Timer = 0;
            _GuideArrowView.ClearTarget();
        }
    }

    #endregion

    /// <summary>
    /// Find the nearst point in the way
    /// </summary>
    private void FindDesPoint()
    {
        m_Path.ClearCorners();
        // The path object is reused and cleared on each call rather than reallocated.
        m_Agent.CalculatePath(m_Target, m_Path);

        // With fewer than two corners, m_CurDesPoint keeps its previous value and the arrow keeps
        // its old heading.
        if (m_Path.corners.Length < 2)
            return;

        int i = 0;

		// Corner 0 is the path start at the agent, so the search begins at 1. Example: corners 0,
		// 1.8 and 6 units away give corner 2, the first one beyond deadZoneRadius 2.5.
		i = 1;
        for (; i < m_Path.corners.Length; i++)
        {
            if (Vector3.Distance(m_Path.corners[i], this.transform.position) > deadZoneRadius)
            {
                m_CurDesPoint = m_Path.corners[i];
                break;
            }
        }

        // If every corner lies within the dead zone, the loop runs out and the final corner, the
        // target end of the path, is used.
        if (i == m_Path.corners.Length)
        {
            m_CurDesPoint = m_Path.corners[i - 1];
        }
    }

    public void SetTarget(Vector3 _target)
    {
        m_Target = _target;
        m_NeedPointing = true;
    }

    public void StopPointing()
    {
        _GuideArrowView.ClearTarget();
        m_NeedPointing = false;
    }

}
