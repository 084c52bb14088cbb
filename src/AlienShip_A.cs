/*
 * An enemy ship that flies sideways at a random speed, respawns at a random height on a random
 * side when it leaves its bounds, and fires bullets aimed at the player on a timer. Start caches
 * the first GameManager-tagged and Player-tagged objects, and the ship reports damage, shield
 * damage, score and levelPhase to the GameManager through SendMessage. Bullet hits and ApplyDamage
 * only lower hitsToDestroy; a kill, with its score and possible power-up, happens only when
 * selfDestruct is called after the count reaches zero.
 */
using UnityEngine;

[System.Serializable] public class AlienShip_A : MonoBehaviour{
public int hitsToDestroy = 2;       // How many bullets until we blow up?
public int pointValue = 25;         // How many points is this worth?
public int damageValue = 25;

public float speedMin = 2.0f;        // Minimum speed of travel
public float speedMax = 4.0f;        // Maximum speed of travel
public float vertMin = -4.2f;       // Minimum height off the ground
public float vertMax = 4.2f;        // Maximum height off the ground
public float horizMin = -8f;     // Left flying limit
public float horizMax = 8.0f;       // Right flying limit
public Transform explosion;			// Engine core explosion
public Transform hitEffect;			// Hit effect
public AudioClip hitSound;			// hit sound
public AudioClip kaboom;			//Explosion
public AudioClip laserSFX; 			// Taser sound effect
public AudioClip shipSFX; 			// Ship sound effect

public Transform enemyBullet; 		// The bullet that the enemy fires
public float bulletSpeed = 4.0f;	// The speed of the enemy's bullet
public float fireDelay = 1.0f; 		// Time between first shots
public float weaponSpeed = 2.0f;	// Weapon cycling time
private GameObject[] targetList;	// Find the player
public GameObject target;			// Player
public Transform turret; 			// Turret component

public GameObject healthUp;
public GameObject sheildsUp;
public GameObject livesUp;
private GameObject healthPU;
private GameObject shieldsPU;
private GameObject livesPU;

private float speed = 1.0f;      // How fast it flies
private int transRandA;				// RNG
private bool transRandB;
private GameObject[] manager;
public GameObject GameManager;
private Vector3 direction = new Vector3(1,0,0);

private int odds;

public void  Start (){

manager = GameObject.FindGameObjectsWithTag("GameManager");
		// Needs at least one object tagged GameManager in the scene; the first one found is used.
		GameManager = manager[0];


targetList = GameObject.FindGameObjectsWithTag("Player");
// Needs a Player-tagged object at start; the first one found becomes the firing target.
target = targetList[0];

speed = Random.Range (speedMin, speedMax);
// Shoot first runs fireDelay seconds after Start, then every weaponSpeed seconds: with the
// defaults at 1 s, 3 s, 5 s and so on.
InvokeRepeating("Shoot", fireDelay, weaponSpeed);


}

public void  Update (){
//move
transform.Translate(direction * speed * Time.deltaTime, Space.World);


// Touching any bound triggers a respawn; the new x is placed one unit inside the opposite limit so
// the ship is back inside the bounds.
if(transform.position.y >= vertMax  || transform.position.y <= vertMin  || transform.position.x >= horizMax || transform.position.x <= horizMin)
	{
        
        Vector3 newPos = transform.position;
        newPos.y = Random.Range(vertMin, vertMax);
        transform.position = newPos;
            
            
            // The integer Random.Range excludes its maximum, so values run from 1 to 19: 1–10 (ten
            // values) start at the left heading right, 11–19 (nine values) start at the right
            // heading left.
            transRandA = Random.Range (1, 20);
            if (transRandA <= 10){
             transRandB = true;
            }
            
            if (transRandA >= 11){
             transRandB = false;
            }
             
                if (transRandB == true)
                    {
                    Vector3 leftPos = transform.position;
                    leftPos.x = horizMin + 1;
                    transform.position = leftPos;
                    direction = new Vector3(1,0,0);
                    transform.rotation = Quaternion.Euler(0, 270, 90);
                    }
                    
                if(transRandB == false)
                    {
                    Vector3 rightPos = transform.position;
                    rightPos.x = horizMax - 1;
                    transform.position = rightPos;
                    direction = new Vector3(-1,0,0);
                    transform.rotation = Quaternion.Euler(0, -270, -90);
                    }
	}
    
            // True for every z except NaN, so z is pinned to 0 each frame and the ship stays on
            // the play plane.
            if (transform.position.z >= 0 || transform.position.z <= 0){
            
                Vector3 pos = transform.position;
                pos.z = 0;
                transform.position = pos;
	
            } 

}


//Ouch
public void OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag=="largeAsteroid"){

		};
		if (other.gameObject.tag=="smallAsteroid"){

		};
		// Ramming the player costs damageValue and advances levelPhase but awards no score.
		if (other.gameObject.tag == "Player"){
				if (explosion)
       			 	Instantiate(explosion, transform.position, transform.rotation);

				GameManager.gameObject.GetComponent("GameManager").SendMessage("SubtractDamage",damageValue);
				GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");
				// Destroy takes effect at the end of the frame, so the next line can still read
				// transform.position.
				Destroy (gameObject);
				AudioSource.PlayClipAtPoint(kaboom, transform.position);
		}

		// Only counts the hit; the ship stays until selfDestruct sees the count at zero.
		if (other.gameObject.tag == "Bullet"){
			hitsToDestroy = hitsToDestroy - 1;
		}
		if (other.gameObject.tag == "shields"){
            GameManager.gameObject.GetComponent("GameManager").SendMessage("ShieldDamage",damageValue);
		    
			Instantiate(hitEffect, transform.position, transform.rotation);
		    audio.PlayOneShot(hitSound);
		}
}

public void selfDestruct (){


if (hitsToDestroy <= 0)

        {
            Instantiate(explosion, transform.position, transform.rotation);
				PowerUp();
            Destroy(gameObject);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
			GameManager.gameObject.GetComponent("GameManager").SendMessage("AddScore",pointValue);
			GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");

        }


}

/// <summary>
/// The damage argument is ignored; each call counts as exactly one hit.
/// </summary>
public void ApplyDamage ( object damage  ){
		hitsToDestroy = hitsToDestroy - 1;

}

public void Shoot (){
		// Unity's null check skips firing once the player object has been destroyed.
		if(target) {
   		audio.PlayOneShot(laserSFX);
   		var bullet = (Transform) Instantiate(enemyBullet, transform.position, turret.rotation);
		// Aims at where the player is at the moment of firing, at bulletSpeed units per second.
		bullet.rigidbody.velocity = (target.transform.position - transform.position).normalized * bulletSpeed; }
}
 


public void PowerUp (){

	// Values run from 1 to 5000: 3800–3999 (200 values, 4%) drops health, 4000–4199 (4%) drops
	// shields, 4980–5000 (21 values, 0.42%) drops a life; the ranges don't overlap, so at most one
	// drop per kill.
	odds= Random.Range(1, 5001);
    if (odds >= 3800 && odds < 4000){
    healthPU = (GameObject)Instantiate(healthUp, transform.position, GameManager.transform.rotation);
       }

    if (odds >= 4000 && odds < 4200){
    shieldsPU = (GameObject)Instantiate(sheildsUp, transform.position, GameManager.transform.rotation);
       }

    if (odds >= 4980 && odds < 5001){
    livesPU = (GameObject)Instantiate(livesUp, transform.position, GameManager.transform.rotation);
       }
       else{
       }
}
}
