using UnityEngine;

public class DestroyAndCreateByUser : MonoBehaviour {
	
	public GameObject go;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// This method is private and is reached by name, so renaming it breaks those calls.
	/// </summary>
	void DestoryAndCreate(){
		
		Instantiate(
			go, 
			this.gameObject.transform.position, 
			this.gameObject.transform.rotation);
		
		// Detaching first takes this object out of its parent's hierarchy at once, because Destroy
		// finishes later.
		this.gameObject.transform.parent = null;
		   
		Destroy(this.gameObject);
		
	}
	
	
}
