/*
 * On start, finds the scene object named "LoginManager", hands its Login component the NGUI widget
 * references of this panel, and then calls CheckLogin. If no such object exists, nothing is wired
 * up.
 */
using UnityEngine;

public class LoginUIRoot : MonoBehaviour
{
public UILabel loadingLabel;
public GameObject circleSpirte;
public UISprite aphlaSprite;
public GameObject loginingPanel;
public GameObject effectGO;
public GameObject loginBtn;
public GameObject serverPanel;

void Start()
{
// 搜索场景脚本,并将NGUI控件的引用传递给其中
GameObject manager = GameObject.Find("LoginManager");
if (manager == null)
{
return;
}
Login login = manager.GetComponent<Login>();
login.loadingLabel = loadingLabel;
login.loginingPanel = loginingPanel;
login.circleSpirte = circleSpirte;
login.aphlaSprite = aphlaSprite;
login.effectGO = effectGO;
login.serverPanel = serverPanel;
login.loginBtn = loginBtn;
login.CheckLogin();
}

}
