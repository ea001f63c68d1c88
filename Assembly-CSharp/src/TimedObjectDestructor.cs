/*
 * Despite its name, deactivates this GameObject timeOut seconds after Awake rather than destroying
 * it. Reset reactivates it, but no new timeout is scheduled because Awake runs only once.
 */
using UnityEngine;

class TimedObjectDestructor : MonoBehaviour
{
    public bool detachChildren = false;
    public float timeOut = 1.0f;

    void Awake()
    {
        this.Invoke("DestroyNow", this.timeOut);    
    }

    void Start()
    {

    }

    void Update()
    {
    }

    void DestroyNow()
    {
        gameObject.SetActive(false);
    }

    public void Reset()
    {
        gameObject.SetActive(true);
    }
}
