using UnityEngine;
using CloudSystemFree.Gui.Sample.Instnatiate;
using CloudSystemFree;

/// <summary>
/// Has no behaviour; both Unity callbacks are empty.
/// </summary>
[System.Serializable]
public class BlockScript : MonoBehaviour {

	// Use this for initialization
	void Start() 
	{	
	} // end Start()
	
	// Update is called once per frame
	void Update() 
	{
	} // end Update()

} // end class
