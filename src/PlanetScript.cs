/*
 * Grows a planet from beginScale toward endScale while it spins and drifts left by fixed amounts
 * each frame, with X held at endXPosition until buggerOff lowers that limit.
 */
using UnityEngine;

[System.Serializable]
public class PlanetScript : MonoBehaviour {
	
	public float movementSpeed = 3.0f;
	
	public float rotationSpeed = 4.2f;
	
	public float beginScale = 0.1f;
	
	public float endScale = 6;
	
	public float endXPosition = -8f;

	
    void Start () 
	{
		// Overrides any inspector value, so the X limit starts at -7.5.
		endXPosition = -7.5f;
		transform.localScale = new Vector3(beginScale, beginScale, beginScale);
	}
    
    void Update () 
	{
		
		transform.Rotate(new Vector3(0, -10, 0) * ( Time.deltaTime * rotationSpeed ));
		
		// Planet scaling
		transform.localScale = new Vector3(transform.localScale.x + .01f, transform.localScale.y + .01f, transform.localScale.z + .01f);
		
		Vector3 tempPos = transform.position;
		tempPos.x = transform.position.x - .01f;
		transform.position = tempPos;
	
		if(transform.position.x <= endXPosition)
		{
			Vector3 clampedPos = transform.position;
			clampedPos.x = endXPosition;
			transform.position = clampedPos;
		}
		
		if(transform.localScale.x >= endScale)
			transform.localScale = new Vector3(endScale, endScale, endScale);
			
		// With the limit at -7.5 the clamp keeps X above -11.5, so this only fires after
		// buggerOff.
		if(transform.position.x <= -11.5f){
			Destroy(gameObject);
		}
	
	}
	
	void buggerOff()
	{
		// At -13 the planet can pass -11.5 and be destroyed.
		endXPosition = -13;
	}
}
