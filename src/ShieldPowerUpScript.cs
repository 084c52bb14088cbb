/*
 * Spinning shield pickup: when the player or its shield touches it, it sends ShieldRenew with
 * shieldValue to the first GameManager-tagged object, spawns sfx if set, and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class ShieldPowerUpScript : MonoBehaviour {

	public int shieldValue = 25;

	public Transform sfx;

	private GameObject[] manager;

	public GameObject GameManager;

	public virtual void Start () {
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
	}

	public virtual void  Update (){

	   	// Spins about y at -10 × 13 = -130 degrees per second.
	   	transform.Rotate( new Vector3(0, -10, 0) * Time.deltaTime * 13 );
	}

	public virtual void  OnTriggerEnter ( Collider other   ){
	   if (other.gameObject.tag == "Player" || other.gameObject.tag == "shields"){
			GameManager.gameObject.GetComponent("GameManager").SendMessage("ShieldRenew", shieldValue);
			if (sfx)
				Instantiate(sfx, transform.position, transform.rotation);
			Destroy(this.gameObject);
		}
	}
}
