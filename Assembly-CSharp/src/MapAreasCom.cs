/*
 * Collects callbacks; Wait starts a coroutine that yields one frame at a time while
 * MapAreasDataController.Instance.isChecking is true, then invokes the queued callbacks once and
 * clears them.
 */
using System;
using System.Collections;
using UnityEngine;


public class MapAreasCom : MonoBehaviour
{
    private Action _finish;

    public void AddWaitHandle ( Action finishCallBack ) {
        _finish += finishCallBack;
    }

    public void Wait () {
        StartCoroutine( _WaitFinish() );
    }

    private IEnumerator _WaitFinish( )
    {
        while ( MapAreasDataController.Instance.isChecking )
        {
            yield return null;
        }

        if ( _finish != null ) {
            _finish();
        }

        _finish = null;
    }
}
