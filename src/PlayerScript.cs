/*
 * Drives the player saucer. It spins, its rigidbody follows the horizontal and vertical input
 * axes, and a left click raycasts from the mouse to take one click off any Enemy-tagged object it
 * hits.
 */
using UnityEngine;

[System.Serializable]
public class PlayerScript : MonoBehaviour {
	
	public float saucerSpeed = 5;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.Rotate(new Vector3(0, 0, -10) * Time.deltaTime * 9 );
		
		if(Input.GetMouseButtonDown(0))
		{    
			RaycastHit hit = new RaycastHit();
           	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

           	if(Physics.Raycast(ray, out hit, 100f))
           	{
               	if (hit.transform.tag == "Enemy")
               	{
                    EnemyScript es = (EnemyScript)hit.transform.GetComponent(typeof(EnemyScript)); // Gets enemy script.
                    es.numberOfClicks -= 1;  
               	}
           	}
		}
	}
	
	void FixedUpdate()
	{
		
		// Velocity is replaced each physics step, not added to, so no momentum carries over.
		rigidbody.velocity = new Vector3( Input.GetAxis("Horizontal")* saucerSpeed, Input.GetAxis("Vertical")* saucerSpeed, 0 );
	}
}
