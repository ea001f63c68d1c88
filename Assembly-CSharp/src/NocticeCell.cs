/*
 * Shows one notice, turning each <br> in the body into a newline and stretching the background to
 * fit the body's height.
 */
using UnityEngine;
using System;
using System.Text;
using com.obrevel.xy.modules.player.data;

public class NocticeCell : MonoBehaviour {
    public UILabel subjectLabel;
    public UILabel bodyLabel;
    public UISprite bgSprite;
    void Start() {

    }
    void Update() {
    }


    public void SetData(NoticeVO vo) {
        subjectLabel.text = vo.subject;
        StringBuilder strb = new StringBuilder(vo.body);
        strb.Replace("<br>", "\n");
        bodyLabel.text = strb.ToString();
        
        // Measures every widget under the body label's parent, not only the label; the
        // background's y scale becomes that height plus 53.
        Bounds mbounds = NGUIMath.CalculateRelativeWidgetBounds(bodyLabel.transform.parent);
        
        bgSprite.transform.localScale = new Vector3(bgSprite.transform.localScale.x,mbounds.size.y+53, bgSprite.transform.localScale.z);
        
        GameDebuger.Log(mbounds.size.y);

    }
}
