/*
 * Controls a spinning rocket enemy that is held on the z = 0 plane and destroyed once it leaves
 * the rectangle set by the min and max fields. Bullet-tagged triggers or ApplyDamage messages
 * lower hitsToDestroy. When it reaches zero, Update calls selfDestruct, which spawns an explosion,
 * may drop a power-up and sends AddScore to the manager object found in Start. Touching the player
 * or shields destroys the rocket and sends damage to that manager instead.
 */
using UnityEngine;

[System.Serializable]
public class RocketScript : MonoBehaviour 
{
	public int hitsToDestroy = 1;
	
	// score value
	public int pointValue = 25;
	
	// damage value
	public int damageValue = 25;
	
	public float rotationSpeed = 3.0f;
	
	public float vertMin = -6.5f;
	public float vertMax = 6.5f;
	public float horizMin = -7.5f;
	public float horizMax = 7.5f;
	
	public Transform explosion;
	public Transform hitEffect;
	public AudioClip hitSound;
	public AudioClip kaboom;
	
	public GameObject healthUp;
	public GameObject sheildsUp;
	public GameObject livesUp;
	GameObject healthPU;
	GameObject shieldsPU;
	GameObject livesPU;
	
	GameObject[] manager;
	public GameObject GameManager;
	
	int odds;
	
	void Start()
	{
		manager = GameObject.FindGameObjectsWithTag ("GameManager");
		// Needs at least one object tagged GameManager, otherwise this index fails.
		GameManager = manager[0];
	}
	
	void Update () 
	{
		transform.Rotate(new Vector3(0, 3, 0) * Time.deltaTime * rotationSpeed,Space.World);
		
		if( transform.position.y >= vertMax )
			Destroy(gameObject);
		else if ( transform.position.y <= vertMin )
			Destroy(gameObject);
		else if ( transform.position.x >= horizMax )
			Destroy(gameObject);
		else if ( transform.position.x <= horizMin )
			Destroy(gameObject);
		
		if (transform.position.z >= 0 || transform.position.z <= 0)
		{
			
		// Flattens the rocket onto the z = 0 plane each frame.
		Vector3 tempPos = transform.position;
		tempPos.z = 0;
		transform.position = tempPos;
		}
		
		if(hitsToDestroy <= 0)
			selfDestruct();
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			if (explosion)
                Instantiate (explosion, transform.position, transform.rotation);
             // Destroy takes effect after the current frame, so the message and sound below still
             // run.
             Destroy(gameObject);

           
			GameManager.gameObject.GetComponent("GameManager").SendMessage("SubtractDamage", damageValue);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
		}
		
		if(other.gameObject.tag == "shields")
		{	
			if (explosion)
                Instantiate (explosion, transform.position, transform.rotation);
             Destroy(gameObject);

            Instantiate (hitEffect, transform.position, transform.rotation);
			
			GameManager.gameObject.GetComponent("GameManager").SendMessage("ShieldDamage", damageValue);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
		
		}
		
		if (other.gameObject.tag == "Bullet")
			hitsToDestroy -= 1; // hit with the pulse gun and subtract a hit
		
	}
	
	void selfDestruct()
	{
		if(hitsToDestroy <= 0)
		{
			if (explosion)
                Instantiate (explosion, transform.position, transform.rotation);
             PowerUp(); // Test to see if it drops a powerup
			 Destroy(gameObject);
			 AudioSource.PlayClipAtPoint(kaboom, transform.position);
			 
			 GameManager.gameObject.GetComponent("GameManager").SendMessage("AddScore", pointValue);
		}
	}
	
	void ApplyDamage(object damage) 
	{
		// subtract a hit
		hitsToDestroy -= 1;
	}
	
	void PowerUp()
	{
		// The integer overload excludes 5001, so odds runs from 1 to 5000. Health drops on 100
		// values (2%), shields on 100 (2%) and lives on 21 (0.42%). The ranges don't overlap, so
		// at most one power-up drops.
		odds = Random.Range (1, 5001);
		
		if(odds >= 3900 && odds < 4000)
		{
			healthPU = (GameObject)Instantiate(healthUp, transform.position, GameManager.transform.rotation);
		}
		
		if(odds >= 4200 && odds < 4300)
		{
			shieldsPU = (GameObject)Instantiate(sheildsUp, transform.position, GameManager.transform.rotation);
		}
		
		if(odds >= 4980 && odds < 5001)
		{
			livesPU = (GameObject)Instantiate(livesUp, transform.position, GameManager.transform.rotation);
		}
	}
}
