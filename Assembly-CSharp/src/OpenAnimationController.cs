/*
 * Runs the opening animation. It fades the NGUI overlay in, removes the logo, stops music, and
 * schedules ClickClose for 115 seconds later. ClickClose fades out with a caption, stores
 * "PlotStarPass" and loads SceneAfterLogin when the fade ends.
 */
using System;

using UnityEngine;
using com.obrevel.xy.modules;

public class OpenAnimationController : MonoBehaviour {

public static string SceneAfterLogin = "GameScene";

// Use this for initialization
void Start()
{
this.Invoke("ClickClose", 115);
NGUIFadeInOut.FadeIn(null, 1f, 0);
NGUIFadeInOut.RemoveLogo();
AudioManager.Instance.StopMusic();

string isPlotStarPass = "0";
cn.gecko.commons.data.StaticConfig isPlotStarPassItem = DataCache.getDtoByCls<cn.gecko.commons.data.StaticConfig>(XYStaticConfigs.TITLES_SKIP);
if(isPlotStarPassItem != null){
isPlotStarPass = isPlotStarPassItem.value;
}
String isAlreadyPlotStarPassLocal = PlayerPrefs.GetString("PlotStarPass");
// The close button is hidden only if TITLES_SKIP is "0" or missing, the build is a release, and
// this device has not yet stored "PlotStarPass".
if ((isPlotStarPass == "0" && Version.Release) && isAlreadyPlotStarPassLocal!="true")
{
GameObject.Find("CloseButton").SetActive(false);
}
}

// Update is called once per frame
void Update()
{

}


private void ClickClose()
{
NGUIFadeInOut.FadeOut(onFinishFadeOut, I18nMessagesManager.gettext("公元前·一零四四年 夏至"), 1f, 0f);
if (GameObject.Find("CloseButton"))
{
GameObject.Find("CloseButton").SetActive(false);
}
CancelInvoke("ClickClose");
PlayerPrefs.SetString("PlotStarPass", "true");
}


private void onFinishFadeOut()
{
ResourceLoader.LoadLevelAsync(SceneAfterLogin, null, null);
}
}
