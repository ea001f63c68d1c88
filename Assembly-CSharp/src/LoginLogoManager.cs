/*
 * Shows each texture in LogoList in turn on this object's GUITexture, fading it in, holding it for
 * duration seconds and fading it out, then loads the "OriginScene" level once every logo has been
 * shown. Update drives the cycle with the chageToNext, fading and startDurationCount flags, and
 * fadeDirection picks which fade runs. The DisplayLast coroutine covers the hold. An empty
 * LogoList loads the level on the first frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class LoginLogoManager : MonoBehaviour {
private enum FadeDirection {
fadeToTexture,
fadeToClear
}
public float fadeSpeed = 1f;
public List<Texture2D> LogoList;

public float duration = 1f;
public float deadZone = 0.1f;

private bool chageToNext = true;

private int nextIndex;

private bool fading = false, startDurationCount = false;
private FadeDirection fadeDirection;

// Use this for initialization
void Start () {
nextIndex = 0;
}

// Update is called once per frame
void Update () {
if(chageToNext) {
if(nextIndex < LogoList.Count) {
ChangeToNextTexture();
} else {
DisplayLogoFinished();
}
}

if (fading) {
if (fadeDirection == FadeDirection.fadeToTexture) {
FadeToTexture();
} else {
FadeToClear();
}
} else if (startDurationCount) {
// Starts the hold on the first frame after the fade-in ends, and the flag is cleared so it starts
// only once.
StartCoroutine("DisplayLast");
startDurationCount = false;
}
	}

private void ChangeToNextTexture(){
Debug.Log("Change to Logo:" + nextIndex);
//将GUITexture的pixelInset x,y,width,height初始化为x = screenwidth/2 , y = screenheight/2 , width = 1以及height = 1
this.guiTexture.pixelInset = new Rect(Screen.width/2 , Screen.height/2 , 1 , 1);
this.guiTexture.texture = LogoList[nextIndex];
chageToNext = false;
nextIndex++;
fading = true;
fadeDirection = FadeDirection.fadeToTexture;
this.guiTexture.color = new Color(guiTexture.color.r,guiTexture.color.g , guiTexture.color.b , 0);
}

private void FadeToTexture(){
// Lerp closes a fixed fraction of the remaining gap each frame, so alpha never reaches 1 by
// itself. For example, fadeSpeed 1 and deltaTime 0.02 move alpha from 0 to 0.02, then to 0.0396.
// Any value above 1 - deadZone (0.9 by default) snaps to 1.
float alpha = Mathf.Lerp(guiTexture.color.a,1f,fadeSpeed * Time.deltaTime);
if (alpha > (1f - deadZone)){
alpha = 1f;
fading = false;
fadeDirection = FadeDirection.fadeToClear;
startDurationCount = true;
}
this.guiTexture.color = new Color(guiTexture.color.r,guiTexture.color.g,guiTexture.color.b,alpha);
}

private void FadeToClear(){
float alpha = Mathf.Lerp(guiTexture.color.a , 0f , fadeSpeed * Time.deltaTime);
if(alpha < deadZone) {
alpha = 0;
fading = false;
fadeDirection = FadeDirection.fadeToTexture;
chageToNext = true;
}
this.guiTexture.color = new Color(guiTexture.color.r , guiTexture.color.g , guiTexture.color.b , alpha);
}

private IEnumerator DisplayLast() {
yield return new WaitForSeconds(duration);
fading = true;
fadeDirection = FadeDirection.fadeToClear;
}

private void DisplayLogoFinished(){
Application.LoadLevel("OriginScene");
}
}
