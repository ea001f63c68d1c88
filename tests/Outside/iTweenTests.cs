using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class iTweenProbe : MonoBehaviour
{
    public List<object> heard = new List<object>();

    void OnMoved(object value) { heard.Add(value); }
}

public class iTweenTests : IDisposable
{
    public iTweenTests()
    {
        EngineHost.Reset();
        EngineHost.ThrowExceptions = true;
        EngineHost.FrameTime = 0.1f;
    }

    public void Dispose()
    {
        EngineHost.FrameTime = 1f / 30f;
        EngineHost.Reset();
    }

    [Fact]
    public void MoveToWaitsItsDelayReachesTheEndAndSendsOnCompleteToItsTarget()
    {
        GameObject panel = new GameObject("Panel");
        GameObject receiver = new GameObject("Receiver");
        iTweenProbe probe = receiver.AddComponent<iTweenProbe>();
        iTween.MoveTo(panel, iTween.Hash("x", 200, "time", 1.0f, "delay", 0.5f, "isLocal", true, "easetype", "linear",
            "oncomplete", "OnMoved", "oncompletetarget", receiver, "oncompleteparams", "done"));

        EngineHost.Frames(4);
        Assert.Equal(0f, panel.transform.localPosition.x);

        EngineHost.Frames(6);
        Assert.InRange(panel.transform.localPosition.x, 50f, 199f);
        Assert.Empty(probe.heard);

        EngineHost.Frames(6);
        Assert.Equal(200f, panel.transform.localPosition.x, 3);
        Assert.Equal(new List<object> { "done" }, probe.heard);
        Assert.Null(panel.GetComponent<iTween>());
    }
}
