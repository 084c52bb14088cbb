using UnityEngine;


[System.Serializable] public class Airplane : MonoBehaviour{
public int hitsToDestroy = 2;        // How many bullets until we blow up?
public int pointValue = 25;          // How many points is this worth?
public int damageValue = 25;

public float speedMin = 2.0f;        // Minimum speed of travel
public float speedMax = 4.0f;        // Maximum speed of travel
public float vertMin = -6.0f;        // Minimum height off the ground
public float vertMax = 2.75f;        // Maximum height off the ground
public float horizMin = -13.0f;      // Left flying limit
public float horizMax = 13.0f;       // Right flying limit
public Transform explosion;			// Engine core explosion
public Transform hitEffect;			// Hit effect
public AudioClip hitSound;			// Hit Sound
public AudioClip kaboom;			//Explosion

private GameObject[] manager;
public GameObject GameManager;

public GameObject healthUp;
public GameObject sheildsUp;
public GameObject livesUp;
private GameObject healthPU;
private GameObject shieldsPU;
private GameObject livesPU;



//******private fields****************
private float planeSpeed = 1.0f;      // How fast it flies
private int transRandA;				// RNG altitude
private bool transRandB;			// RNG Direction
private Vector3 direction= new Vector3(1,0,0); //Direction
private int odds;					// Spawn good stuff!


// Use this for initialization
public void  Start (){
// Needs at least one object tagged GameManager when Start runs. The first one found is used, and
// an empty result throws.
manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
planeSpeed = Random.Range (speedMin, speedMax);
}

// Update is called once per frame
public void  Update (){
// Flies along +x at the speed picked in Start; nothing here wraps or resets its position.
transform.Translate(direction * planeSpeed * Time.deltaTime, Space.World);



}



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

		if (other.gameObject.tag == "Bullet"){
			// Hits only count down here. The plane is removed only when selfDestruct runs with
			// hitsToDestroy at 0 or below.
			hitsToDestroy = hitsToDestroy - 1;
		}
		if (other.gameObject.tag == "shields"){
		GameManager.gameObject.GetComponent("GameManager").SendMessage("ShieldDamage",damageValue);

		Instantiate(hitEffect, transform.position, transform.rotation);
		audio.PlayOneShot(hitSound);
		}
}

//You're Doomed
public void selfDestruct (){


if (hitsToDestroy <= 0)
        {
            if (explosion)
                Instantiate(explosion, transform.position, transform.rotation);
				PowerUp();
				GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");
				GameManager.gameObject.GetComponent("GameManager").SendMessage("AddScore",pointValue);
            Destroy(gameObject);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
        }


}

/// <summary>
/// The damage argument is ignored; each call removes exactly one hit.
/// </summary>
public void ApplyDamage ( object damage  ){
		hitsToDestroy = hitsToDestroy - 1;

}



//Powerups
public void PowerUp (){


		// Integer Random.Range excludes the max, so odds is 1 to 5000. Health drops on 100 values
		// (2%), shields on 100 (2%), and lives on 4980 to 5000, which is 21 values (0.42%). The
		// ranges don't overlap, so at most one item drops.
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
