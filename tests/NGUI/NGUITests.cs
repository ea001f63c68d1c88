using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Scripts that record what the NGUI stand-in sends them.
public class NGUIProbe : MonoBehaviour
{
    public List<string> heard = new List<string>();

    void OnClick() { heard.Add("OnClick"); }
    void OnButton(GameObject sender) { heard.Add("OnButton " + sender.name); }
    void OnSubmit(string text) { heard.Add("OnSubmit " + text); }
    void OnTweenDone() { heard.Add("OnTweenDone"); }
}

public class NGUITests : IDisposable
{
    public NGUITests()
    {
        EngineHost.Reset();
        EngineHost.ThrowExceptions = true;
    }

    public void Dispose()
    {
        EngineHost.FrameTime = 1f / 30f;
        EngineHost.Reset();
    }

    [Fact]
    public void ClickReachesOnClickAndTheButtonMessageTarget_ButNotThroughADisabledButton()
    {
        GameObject screen = new GameObject("Screen");
        NGUIProbe screenProbe = screen.AddComponent<NGUIProbe>();
        GameObject button = NGUITools.AddChild(screen);
        button.name = "OkButton";
        NGUIProbe buttonProbe = button.AddComponent<NGUIProbe>();
        UIButtonMessage message = button.AddComponent<UIButtonMessage>();
        message.target = screen;
        message.functionName = "OnButton";

        Assert.True(UICamera.Click(button));
        Assert.Equal(new[] { "OnClick" }, buttonProbe.heard);
        Assert.Equal(new[] { "OnButton OkButton" }, screenProbe.heard);

        button.AddComponent<UIButton>().isEnabled = false;
        Assert.False(UICamera.Click(button));
        Assert.Single(buttonProbe.heard);
    }

    [Fact]
    public void TypedTextPassesTheValidatorAndEnterSubmits()
    {
        GameObject go = new GameObject("NameInput");
        NGUIProbe probe = go.AddComponent<NGUIProbe>();
        UIInput input = go.AddComponent<UIInput>();
        input.validator += (text, ch) => char.IsDigit(ch) ? ch : '\0';

        UICamera.Type(go, "a1b2\b3\n");

        Assert.Equal("13", input.text);
        Assert.Equal("13", input.label.text);
        Assert.Equal(new[] { "OnSubmit 13" }, probe.heard);
    }

    [Fact]
    public void RadioCheckboxesKeepOneChecked()
    {
        GameObject group = new GameObject("Tabs");
        UICheckbox first = NGUITools.AddChild(group).AddComponent<UICheckbox>();
        UICheckbox second = NGUITools.AddChild(group).AddComponent<UICheckbox>();
        List<bool> told = new List<bool>();
        first.onStateChange += state => told.Add(state);
        first.radioButtonRoot = group.transform;
        second.radioButtonRoot = group.transform;
        first.startsChecked = true;
        EngineHost.Frame();

        UICamera.Click(second.gameObject);
        Assert.False(first.isChecked);
        Assert.True(second.isChecked);

        UICamera.Click(second.gameObject);
        Assert.True(second.isChecked);
        Assert.Equal(new[] { true, false }, told);
    }

    [Fact]
    public void GridLaysOutItsActiveChildrenByNameInCells()
    {
        UIGrid grid = new GameObject("Grid").AddComponent<UIGrid>();
        grid.cellWidth = 100f;
        grid.cellHeight = 50f;
        grid.maxPerLine = 2;
        grid.sorted = true;
        Dictionary<string, Transform> cells = new Dictionary<string, Transform>();
        foreach (string name in new[] { "c", "a", "hidden", "b" })
        {
            GameObject cell = NGUITools.AddChild(grid.gameObject);
            cell.name = name;
            cell.transform.localPosition = new Vector3(7f, 7f, 1f);
            cells[name] = cell.transform;
        }
        cells["hidden"].gameObject.SetActive(false);

        grid.repositionNow = true;
        EngineHost.Frame();

        Assert.Equal(new Vector3(0f, 0f, 1f), cells["a"].localPosition);
        Assert.Equal(new Vector3(100f, 0f, 1f), cells["b"].localPosition);
        Assert.Equal(new Vector3(0f, -50f, 1f), cells["c"].localPosition);
        Assert.Equal(new Vector3(7f, 7f, 1f), cells["hidden"].localPosition);
    }

    [Fact]
    public void TweenReachesItsEndOverFramesAndCallsBack()
    {
        EngineHost.FrameTime = 0.1f;
        GameObject go = new GameObject("Floating");
        NGUIProbe probe = go.AddComponent<NGUIProbe>();
        TweenPosition tween = TweenPosition.Begin(go, 0.5f, new Vector3(10f, 0f, 0f));
        int finished = 0;
        tween.onFinished = t => finished++;
        tween.eventReceiver = go;
        tween.callWhenFinished = "OnTweenDone";

        EngineHost.Frames(3);
        Assert.InRange(go.transform.localPosition.x, 1f, 9f);
        Assert.Equal(0, finished);

        EngineHost.Frames(3);
        Assert.Equal(new Vector3(10f, 0f, 0f), go.transform.localPosition);
        Assert.Equal(1, finished);
        Assert.Equal(new[] { "OnTweenDone" }, probe.heard);
        Assert.False(tween.enabled);
    }
}
