/*
 * Spinning pickup: when the player or its shields enter its trigger, it asks the first object
 * tagged GameManager to add healthValue health, spawns the optional sound effect and destroys
 * itself.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class HealthPowerUpScript : MonoBehaviour
{
	public int healthValue = 25;

	public Transform sfx;
	private GameObject[] manager;
	public GameObject GameManager;
	
	public virtual void  Start ()
	{
		manager = GameObject.FindGameObjectsWithTag("GameManager");
   		// If no object has that tag, the array is empty and this index throws.
   		GameManager = this.manager[0];
	}
	
	public virtual void  Update ()
	{
		// Turns -210 degrees per second about the Y axis (-10 times 21, scaled by frame time).
		transform.Rotate(new Vector3 (0, -10, 0) * Time.deltaTime * 21);
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "shields")
		{
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent("GameManager"), "AddHealth", new object[]{this.healthValue}, typeof(MonoBehaviour));
			if (sfx)
			{
				Instantiate (sfx, transform.position, transform.rotation);
			}
			Destroy(gameObject);
		}
		else
		{
			return;
		}
	}
}
