/*
 * Lays out a guide tooltip made of a label inside a border sprite, plus an arrow sprite, turned
 * toward one of four corners. UpdateTip stores the text and direction. Once Start has found the
 * child widgets, it sets the label and measures the bounds of the label's parent. It then places
 * and flips the arrow, sets the pivots of the border and label for the chosen corner, and scales
 * the border to wrap the text. A call made before Start only stores the values; Start replays it.
 */
using UnityEngine;

public class GuideTipCtrlScript : MonoBehaviour
{
    
    private UILabel tipLabel;
    private UISprite borderSprite;
    private UISprite arbowSprite;
    private string _tip;
    private GuideTipDirection _dir;
    
    private void Start()
    {
        tipLabel = transform.FindChild( "tipLabelGO" ).transform.Find( "tipLabel" ).GetComponent< UILabel >();
        borderSprite = transform.FindChild( "borderSprite" ).GetComponent< UISprite >();
        arbowSprite = transform.FindChild( "arbowSprite" ).GetComponent< UISprite >();
        // _tip stays null until UpdateTip has been called, so Start lays out the tip only if a
        // call came first.
        if( _tip != null )
        {
            UpdateTip( _tip , _dir );
        }
    }
    
    public void UpdateTip( string tip , GuideTipDirection dir = GuideTipDirection.Auto )
    {
        _tip = tip;
        _dir = dir;
        
        // Before Start the widgets have not been found, so only the stored values remain for Start
        // to apply.
        if( tipLabel == null )
        {
            return;
        }
        tipLabel.text = tip;
        
        var bounds = NGUIMath.CalculateRelativeWidgetBounds( tipLabel.transform.parent.transform );
        // The cast binds before the doubling, so an extent of 45.7 gives 90, not 91.
        int width = ( int )bounds.extents.x * 2;
        int height = ( int )bounds.extents.y * 2;
        
        Vector3 localPosition = gameObject.transform.localPosition;
        
        GuideTipDirection dirTemp = _dir;
        if( dirTemp == GuideTipDirection.Auto )
        {
            // Auto picks the corner from the tip's own local position: x > 0 gives 0, otherwise 2,
            // and y > 0 adds 1. The sum, 0 to 3, is cast straight to GuideTipDirection, so it
            // depends on that enum's member values. For example, x = 100 and y = -50 give 0.
            int dirX = localPosition.x > 0 ? 0 : 2;
            int dirY = localPosition.y > 0 ? 1 : 0;
            dirTemp = ( GuideTipDirection ) ( dirX + dirY );
            
        }
        
        // The bottom cases put the arrow below (y = -15) and hang the border under it from a top
        // pivot; the top cases mirror this with y = +15.
        switch( dirTemp )
        {
            case GuideTipDirection.RightBottom:
                arbowSprite.transform.localPosition = new Vector3( 0 , -15 , -1 );
                arbowSprite.transform.localEulerAngles = new Vector3( 0 , 0 , 0 );
                borderSprite.pivot = UIWidget.Pivot.TopLeft;
                borderSprite.transform.localPosition = new Vector3( 0 , -34.5f , 0 );
                tipLabel.pivot = UIWidget.Pivot.TopLeft;
                tipLabel.transform.localPosition = new Vector3( 20 , -50f , -1 );
                break;
            
            case GuideTipDirection.LeftBottom:
                arbowSprite.transform.localPosition = new Vector3( 0 , -15 , -1 );
                arbowSprite.transform.localEulerAngles = new Vector3( 0 , 180 , 0 );
                borderSprite.pivot = UIWidget.Pivot.TopRight;
                borderSprite.transform.localPosition = new Vector3( 0 , -34.5f , 0 );
                tipLabel.pivot = UIWidget.Pivot.TopLeft;
                // In the left cases the arrow is rotated 180° about Y, and the label is shifted
                // left by its own width so its right edge ends 20 units short of the arrow.
                tipLabel.transform.localPosition = new Vector3( -20 - width , -50f , -1 );
                break;
            
            case GuideTipDirection.RightTop:
                arbowSprite.transform.localPosition = new Vector3( 0, 15 , -1 );
                arbowSprite.transform.localEulerAngles = new Vector3( 0, 180 , 180 );
                borderSprite.pivot = UIWidget.Pivot.BottomLeft;
                borderSprite.transform.localPosition = new Vector3( 0f , 34.5f , 0 );
                tipLabel.pivot = UIWidget.Pivot.BottomLeft;
                tipLabel.transform.localPosition = new Vector3( 20 , 50f , -1 );
                break;
            
            // Any value not listed above lands here: the arrow is above and the border grows up
            // and to the left from a BottomRight pivot.
            default:
                arbowSprite.transform.localPosition = new Vector3( 0 , 15 , -1 );
                arbowSprite.transform.localEulerAngles = new Vector3( 0 , 0 , 180 );
                borderSprite.pivot = UIWidget.Pivot.BottomRight;
                borderSprite.transform.localPosition = new Vector3( 0f , 34.5f , 0 );
                tipLabel.pivot = UIWidget.Pivot.BottomLeft;
                tipLabel.transform.localPosition = new Vector3( -20 - width , 50f , -1 );
                break;
        }
        // The border adds 20 units on each side horizontally and 32 in total vertically; for
        // example, a 90×24 label gives a 130×56 border.
        borderSprite.transform.localScale = new Vector3( width + 40 , height + 32 , 1 );
    }
}
