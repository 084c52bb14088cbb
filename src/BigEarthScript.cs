using UnityEngine;
using CloudSystemFree.Gui.Sample.Instnatiate;
using CloudSystemFree;

/// <summary>
/// Background body that turns about its Y axis and rises until it reaches endPoint.
/// </summary>
[System.Serializable]
public class BigEarthScript : MonoBehaviour {

	public float upSpeed = 1.5f;
	public float rotationSpeed = 1.5f;
	public float endPoint = -12f;

	// Use this for initialization
	void Start() 
	{	
	} // end Start()
	
	// Update is called once per frame
	void Update() 
	{
		// Turns 10 degrees per second times rotationSpeed, e.g. 15 degrees per second with the
		// default.
		transform.Rotate(new Vector3(0,-10,0) * (Time.deltaTime * rotationSpeed)); // This should rotate it about its own origin
		 
		// Up until it reaches a certain point, keep moving it up the y-axis
		if(transform.position.y < endPoint)
			transform.Translate(new Vector3(0,1,0) * upSpeed * Time.deltaTime, Space.World);

	} // end Update()
} // end class
