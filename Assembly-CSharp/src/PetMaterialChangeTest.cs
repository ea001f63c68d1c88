using System;

using UnityEngine;
using Object = UnityEngine.Object;

public class PetMaterialChangeTest : MonoBehaviour
{
    GameObject mGameObject;
    /// <summary>
    /// Material lookup name; the on-screen note says it lives under Resources.
    /// </summary>
    string mMaterialName = "TestPetMaterial";
    string mPartOfName = string.Empty;
    string mNameOfGameObject = "pet_101";
	void OnGUI()
	{
        GUILayout.Label("输入场景中模型对象的名称");
        string temp = GUILayout.TextField(mNameOfGameObject);
        if (mNameOfGameObject != temp)
        {
            mNameOfGameObject = temp;
        }

        // Label: part name; if left empty, the model's own name is used for the lookup.
        GUILayout.Label("输入模型部位名称(不写则以模型本身的名字来查找)");
        temp = GUILayout.TextField(mPartOfName);
        if (mPartOfName != temp)
        {
            mPartOfName = temp; 
        }
        if(GUILayout.Button("Change!"))
        {
            // The root of the found object is passed on, not the named object itself.
            mGameObject = NGUITools.GetRoot(GameObject.Find(mNameOfGameObject));
            var result = Utility.ChangeMaterial(mGameObject,mPartOfName,mMaterialName);

            // The returned object is released right after the swap, so nothing keeps it.
            DestroyObject(result);
            result = null;
        }

        GUI.color = Color.green;
        GUILayout.Label("-- 测试材质在Resources目录下 --");
        GUI.color = Color.white;
	}

    /// <summary>
    /// Releases an object by its origin: DontSave-flagged ones count as runtime-created and are
    /// destroyed at once; anything else is treated as a loaded asset and unloaded.
    /// </summary>
    void DestroyObject(Object object_)
    {
        if (object_ != null)
        {
            // We cannot call Destroy if using the Resources.UnloadAsset path and the Object
            // doesn't belong to a GameObject.  See the following documentation for more information:

            //"You can also use Resources.UnloadAsset to only unload that single object and not 
            //GameObjects or components attached to them."
            //http://unity3d.com/support/documentation/ScriptReference/Resources.UnloadAsset.html  

            bool createdAtRuntime = (object_.hideFlags & HideFlags.DontSave) != 0;
            if (createdAtRuntime)
            {
                UnityEngine.Object.DestroyImmediate(object_);
            }
            else
            {                
                Resources.UnloadAsset(object_);
            }
        }
    }
}
