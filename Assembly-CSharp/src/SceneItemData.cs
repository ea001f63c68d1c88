/*
 * Data shapes for a saved scene layout, built from live Unity transforms and renderers. A
 * SceneObjectsInfoSet keys SceneNodes by name, and each node keys SceneObjectData. Each object
 * keeps a list of transform snapshots, with sub-objects and lightmap data hanging below them. The
 * Transform-taking constructors copy local position, Euler rotation and scale into doubles, except
 * the skybox, which copies world position. Parameterless constructors leave collections null,
 * while the constructors that take values create them empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneNode
{
    public string nodeName;
    public Dictionary<string, SceneObjectData> sceneObjectDataDic;
	public Dictionary<string, SceneObjectData> colliderObjectDataDic;

	public SceneNode()
	{
		
	}
	
	public SceneNode(string nodeName)
	{
		this.nodeName = nodeName;
		this.sceneObjectDataDic = new Dictionary<string, SceneObjectData>();
		this.colliderObjectDataDic = new Dictionary<string, SceneObjectData>();
	}
}


public class SceneObjectData
{
    public string objectName;
    public string objectPathName;
    public string parentName;
    public List<SceneObjectTransFormData> objectTransFormDataList;

	public SceneObjectData()
	{
		
	}
	
	public SceneObjectData(string objcetName, string objectPathName, string parentName)
	{
		this.objectName = objcetName;
		this.objectPathName = objectPathName;
		this.parentName = parentName;
		this.objectTransFormDataList = new List<SceneObjectTransFormData>();
	}
}

public class SceneObjectTransFormData
{
    public double positionX;
    public double positionY;
    public double positionZ;
    public double rotationX;
    public double rotationY;
    public double rotationZ;
    public double scaleX;
    public double scaleY;
    public double scaleZ;
    public Dictionary<string, SubObject> subObjects;
    public SceneObjectLightmapInfo lightmapInfo;

	public SceneObjectTransFormData()
	{
		
	}


	
	/// <summary>
	/// Captures the transform's local values at call time; later changes to the Transform are not
	/// reflected. Unity reports localEulerAngles in degrees within 0 to 360, so a rotation set as
	/// -90 is stored as 270. lightmapInfo stays null when none is passed.
	/// </summary>
	public SceneObjectTransFormData(Transform transform,  SceneObjectLightmapInfo lightmapInfo = null)
	{
		this.positionX = transform.localPosition.x;
		this.positionY = transform.localPosition.y;
		this.positionZ = transform.localPosition.z;
		this.rotationX = transform.localEulerAngles.x;
		this.rotationY = transform.localEulerAngles.y;
		this.rotationZ = transform.localEulerAngles.z;
		this.scaleX = transform.localScale.x;
		this.scaleY = transform.localScale.y;
		this.scaleZ = transform.localScale.z;
        this.subObjects = new Dictionary<string, SubObject>();
        this.lightmapInfo = lightmapInfo;
    }
}

public class SceneObjectsInfoSet
{
    public string sceneID;
    public Dictionary<string, SceneNode> sceneNodeDic;
    public SceneSkyboxData skyboxData;

    public SceneObjectsInfoSet()
    {

    }

    /// <summary>
    /// 初始化SceneObjectsInfoSet
    /// </summary>
    public SceneObjectsInfoSet(string sceneID, Transform skybox = null)
    {
        // Without a skybox transform, skyboxData stays null.
        this.sceneID = sceneID;
        this.sceneNodeDic = new Dictionary<string, SceneNode>();
        if(skybox != null)
        {
            this.skyboxData = new SceneSkyboxData(skybox);
        }
    }

}

public class SceneSkyboxData
{
    public double x;
    public double y;
    public double z;
    public SkyboxItem far;
    public SkyboxItem near;

    public SceneSkyboxData()
    {

    }

    /// <summary>
    /// Records the skybox root's world position, unlike the other snapshots here, which use local
    /// values. It then looks up direct children named exactly skybox_far and skybox_near; a missing
    /// child leaves its field null, and a null transform leaves every field at its default.
    /// </summary>
    public SceneSkyboxData(Transform skyboxTransform)
    {
        if (skyboxTransform != null)
        {
            this.x = skyboxTransform.position.x;
            this.y = skyboxTransform.position.y;
            this.z = skyboxTransform.position.z;
            Transform skyboxFarChild = skyboxTransform.FindChild("skybox_far");
            Transform skyboxNearChild = skyboxTransform.FindChild("skybox_near");
            if (skyboxFarChild != null)
            {
                far = new SkyboxItem(skyboxFarChild);
            }
            if(skyboxNearChild != null)
            {
                near = new SkyboxItem(skyboxNearChild);
            }
        }
    }
}

public class SubObject
{
    public string objectName;
    public SceneObjectLightmapInfo lightMapInfo;
    public SubObjectTransformInfo transformInfo;

	public SubObject()
	{
		
	}
	
	/// <summary>
	/// Both data parts are optional and can stay null.
	/// </summary>
	public SubObject(string name, SceneObjectLightmapInfo lightMapInfo =null, SubObjectTransformInfo transformInfo = null)
	{
		this.objectName = name;
        this.lightMapInfo = lightMapInfo;
        this.transformInfo = transformInfo;
    }
}

public class SubObjectTransformInfo
{
    public double positionX;
    public double positionY;
    public double positionZ;
    public double rotationX;
    public double rotationY;
    public double rotationZ;
    public double scaleX;
    public double scaleY;
    public double scaleZ;

    public SubObjectTransformInfo()
    {

    }

    /// <summary>
    /// Same local-space capture as SceneObjectTransFormData, without sub-objects or lightmap data.
    /// </summary>
    public SubObjectTransformInfo(Transform transform)
    {
        this.positionX = transform.localPosition.x;
        this.positionY = transform.localPosition.y;
        this.positionZ = transform.localPosition.z;
        this.rotationX = transform.localEulerAngles.x;
        this.rotationY = transform.localEulerAngles.y;
        this.rotationZ = transform.localEulerAngles.z;
        this.scaleX = transform.localScale.x;
        this.scaleY = transform.localScale.y;
        this.scaleZ = transform.localScale.z;
    }
}
