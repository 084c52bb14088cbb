 using UnityEngine; 


[System.Serializable] public class AlienShip_B : MonoBehaviour{
public int hitsToDestroy = 2;       // How many bullets until we blow up?
public int pointValue = 25;         // How many points is this worth?
public int damageValue = 25;	

public float speedMin = 2.0f;       // Minimum speed of travel
public float speedMax = 4.0f;       // Maximum speed of travel
public float vertMin = -6.0f;       // Minimum height off the ground
public float vertMax = 6.0f;       	// Maximum height off the ground
public float horizMin = -6.5f;      // Left flying limit
public float horizMax = 6.5f;        // Right flying limit
public Transform explosion;			// Engine core explosion
public Transform hitEffect;			// Hit effect
public AudioClip hitSound;			// Hit Sound
public AudioClip kaboom;			//Explosion
public AudioClip laserSFX; 			// Taser sound effect
public AudioClip shipSFX; 			// Ship sound effect

public Transform enemyBullet; 		// The bullet that the enemy should fire
public float bulletSpeed = 4.0f;	// Speed of the bullets fired
public float fireDelay = 1.0f; 		// Time between first shots
public float weaponSpeed = 2.0f;	// Weapon cycling time
private GameObject[] targetList;	// Find the player
public GameObject target;			// Player
public Transform turret; 			// turret component

private GameObject[] manager;
public GameObject GameManager;

public GameObject healthUp;
public GameObject sheildsUp;
public GameObject livesUp;
private GameObject healthPU;
private GameObject shieldsPU;
private GameObject livesPU;

private float speed = 1.0f;      // How fast it flies
private Vector3 direction = new Vector3(0,1,0);
private int odds;


// Use this for initialization
 public void  Start (){
 
	// GameManager-tagged and Player-tagged objects must exist at Start. The first of each is used,
	// and an empty result throws.
	manager = GameObject.FindGameObjectsWithTag("GameManager");
	GameManager = manager[0];

	targetList = GameObject.FindGameObjectsWithTag("Player");
	target = targetList[0];

	//Flies at constant speed
	speed = Random.Range (speedMin, speedMax);
	InvokeRepeating("Shoot", fireDelay, weaponSpeed);


}

// Update is called once per frame
public void  Update (){
//Movement

transform.Translate(direction * speed * Time.deltaTime, Space.World);

//Resets when out of bounds
if(transform.position.y >= vertMax  || transform.position.y <= vertMin  || transform.position.x >= horizMax || transform.position.x <= horizMin){
        // Restarts at the bottom edge. Update moves before checking bounds, so the ship leaves
        // vertMin before the next check instead of resetting every frame.
        Vector3 newPosY = transform.position;
        newPosY.y = vertMin;
        transform.position = newPosY;
        // With the defaults, x falls between -5.5 and 4.5, one unit narrower on the right than on
        // the left.
        Vector3 newPosX = transform.position;
        newPosX.x = Random.Range(horizMin + 1, horizMax - 2);
        transform.position = newPosX;
	}
    
            // Always true except for a NaN z, so z is pinned to 0 every frame.
            if (transform.position.z >= 0 || transform.position.z <= 0){
            
                Vector3 pos = transform.position;
                pos.z = 0;
                transform.position = pos;
	
            } 

}

//Contact stuff
public void OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag=="largeAsteroid"){

		};
		if (other.gameObject.tag=="smallAsteroid"){

		};
		if (other.gameObject.tag == "Player"){
				if (explosion)
       			 	Instantiate(explosion, transform.position, transform.rotation);

				GameManager.gameObject.GetComponent("GameManager").SendMessage("SubtractDamage",damageValue);
				GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");
				Destroy (gameObject);
				AudioSource.PlayClipAtPoint(kaboom, transform.position);
		}

		// Only counts down. Removal happens in selfDestruct once hitsToDestroy is 0 or below.
		if (other.gameObject.tag == "Bullet"){
			hitsToDestroy = hitsToDestroy - 1;
		}
		if (other.gameObject.tag == "shields"){
			Instantiate(hitEffect, transform.position, transform.rotation);
		audio.PlayOneShot(hitSound);
		GameManager.gameObject.GetComponent("GameManager").SendMessage("ShieldDamage",damageValue);		}
}

//You're Doomed
public void selfDestruct (){


if (hitsToDestroy <= 0)

        {
            // explosion must be assigned, because unlike the contact branch this one has no null
            // check.
            Instantiate(explosion, transform.position, transform.rotation);
				PowerUp();
            Destroy(gameObject);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
			GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");
			GameManager.gameObject.GetComponent("GameManager").SendMessage("AddScore",pointValue);

        }


}

public void ApplyDamage ( object damage  ){
		hitsToDestroy = hitsToDestroy - 1;

}


public void Shoot (){
		// Unity's bool check on target is false once the player object is destroyed, so no bullet
		// spawns then.
		if(target) {
   		var bullet = (Transform) Instantiate(enemyBullet, transform.position, turret.rotation);
		bullet.rigidbody.velocity = (target.transform.position - transform.position).normalized * bulletSpeed;
		audio.PlayOneShot(laserSFX); 
		}
}

//Powerups

public void PowerUp (){


	
	// Same odds as Airplane: odds is 1 to 5000, health and shields get 100 values each (2%), and
	// lives gets 21 values (0.42%).
	odds= Random.Range(1, 5001);
   if (odds >= 3900 && odds < 4000){
       healthPU = (GameObject)Instantiate(healthUp, transform.position, GameManager.transform.rotation);
       }

    if (odds >= 4200 && odds < 4300){
       shieldsPU = (GameObject)Instantiate(sheildsUp, transform.position, GameManager.transform.rotation);
       }

        if (odds >= 4980 && odds < 5001){
       livesPU = (GameObject)Instantiate(livesUp, transform.position, GameManager.transform.rotation);
       }
       else{
       
       }
}
}
