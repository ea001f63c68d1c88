/*
 * A mount tab that takes the mount cell prefab from the resource pool in Awake and keeps it in
 * mMountCellPrefab. Its Destroy override removes the whole tab object through NGUITools.Destroy.
 */
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.mount.data;

public class MountContent : BaseTabContentView {

	public UISprite MountIcon;
	public UILabel NameLabel;
	public UILabel MoveLabel;
	public UILabel InfoLabel;
	public UIGrid RightButton;
	public UILabel OnOffLabel;
    public UISlicedSprite mountExpBarSprite;
	public UILabel mountExpLal;
    public UITable mountsPanel;

    private UIDraggablePanel _dragPanel;
    private bool _noMountSetView = false;
    private List<MountCell> _cells = new List<MountCell>();
    private GameObject mMountCellPrefab;
	
	void Awake () 
    {
        mMountCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPlayerContent/Mount/MountCellPrefab") as GameObject;
    }

    public override void Destroy() 
    {
        NGUITools.Destroy(gameObject);
    }
	

}
