/*
 * Gathers this Transform and its active descendants in Start. TurnOnEffect then calls doReset on
 * the EmitController of each of them except the root.
 */
using UnityEngine;

public class TurnOn : MonoBehaviour {

	Transform[]	m_Children;
	
	void Start () 
	{
		m_Children = gameObject.transform.GetComponentsInChildren<Transform>();
		if (m_Children != null)
		{
			for(int i = 0 ; i < m_Children.Length ; ++ i)
			{
				if (m_Children[i] == gameObject.transform)
				{
					continue;
				}
			}
		}
	}
	
	void Update () 
	{
	}
	
	public void TurnOnEffect()
	{
		if (m_Children != null)
		{
			for(int i = 0 ; i < m_Children.Length ; ++ i)
			{
				if (m_Children[i] == gameObject.transform)
				{
					continue;
				}
					// Every active descendant, not only direct children, needs an EmitController
					// for this call.
					m_Children[i].GetComponent<EmitController>().doReset();
			}
		}
	}
}
