using UnityEngine;
using CloudSystemFree.Gui.Sample.Instnatiate;
using CloudSystemFree;


/// <summary>
/// Drifting hazard whose tag picks the death path: "largeAsteroid" splits into six small ones,
/// "smallAsteroid" just explodes and may drop a power-up.
/// </summary>
[System.Serializable]
public class AsteroidScript1 : MonoBehaviour {
	
	/* Variables */
	/*--------------------------------------------------------------------------------*/
	public int hitsToDestroy = 1;			// amount of times the asteroid must be hit to be destroyed
	/// <summary>
	/// Sent to the GameManager with "AddScore" when either self-destruct path fires.
	/// </summary>
	public int pointValue = 25;				// amount of points given for destroying the asteroid
	/// <summary>
	/// Used for both player contact ("SubtractDamage") and shield contact ("ShieldDamage").
	/// </summary>
	public int damageValue = 10;			// amount of damage this asteroid will inflict
	
	// Used for the asteroid's random speed, position, and rotation
	public float speedMin = 0.75f;
	/// <summary>
	/// Float Random.Range includes both ends, so speed falls in [0.75, 3.5].
	/// </summary>
	public float speedMax = 3.5f; 
	
	/// <summary>
	/// Leaving past either vertical edge wraps the asteroid back to vertMin.
	/// </summary>
	public float vertMin = -6.5f;
	public float vertMax = 6.5f;
	
	/// <summary>
	/// Leaving past either horizontal edge also wraps to the bottom, at a new x.
	/// </summary>
	public float horizMin = -7.5f;
	public float horizMax = 7.5f;
	
	/// <summary>
	/// Int Random.Range excludes the max, so X spin is -20..19 and Y spin is -45..44 degrees per
	/// second before scaling by speed.
	/// </summary>
	public int rotXMin = -20;
	public int rotXMax = 20;
	public int rotYMin = -45;
	public int rotYMax = 45;
	
	// Used in the asteroid's destruction
	public Transform explosion;				// object to spawn
	public Transform hitEffect;				// object to spawn
	public AudioClip hitSound;
	public AudioClip kaboom;
	/// <summary>
	/// Prefabs dropped by PowerUp; they are spawned with the GameManager's rotation.
	/// </summary>
	public GameObject healthUp;
	public GameObject sheildsUp;
	public GameObject livesUp;
	
	private GameObject healthPU;
	private GameObject shieldsPU;
	private GameObject livesPU;
	// Used to instantiate smaller asteroids from this one
	public GameObject smallAsteroidPrefab;
	private GameObject smallAsteroid;
	
	// Needed for use on the scenemanager and for powerups
	private GameObject[] manager;
	/// <summary>
	/// Overwritten in Start with the first object tagged "GameManager".
	/// </summary>
	public GameObject GameManager;
	
	// Variables for speed, rotation, and direction. 
	// They have default values, just in case for some reason they are not initialized.
	private float speed = 1;	// uninitialized speed will be 1
	private int rotRandX = 1;	// uninitialized rotation will be 1 so the object doesn't sit still
	private int rotRandY = 1;	// these are set to 1 rather than 0 so users can see the error (if any)
	/// <summary>
	/// Only used to bucket a roll into transRandB, the x part of the travel direction (-1, 0 or 1).
	/// </summary>
	private int transRandA;		// determines the initial direction
	private int transRandB;
	private Vector3 direction;	// Used to translate a Vector3 rather than x, y, or z explicitly
	private int odds;
	/*--------------------------------------------------------------------------------*/
	
	/* Methods */
	/*--------------------------------------------------------------------------------*/
	// Use this for initialization
	void Start() 
	{
	
		// At least one object tagged "GameManager" must exist, or manager[0] throws.
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
		
		// Pick a few properties for the asteroid to use to make it unique
		// Generate a random speed for this asteroid
		speed = Random.Range(speedMin, speedMax);
		
		// Generate random rotations for this asteroid
		rotRandX = Random.Range(rotXMin, rotXMax);
		rotRandY = Random.Range(rotYMin, rotYMax);
		
		// Generate random values to determine which direction the
		// asteriod should go in
		transRandA = Random.Range(1, 90);
			// Int Random.Range(1, 90) yields 1..89: 30 rolls go left (-1), 20 go straight up (0)
			// and 39 go right (1).
			if (transRandA <= 30)
				transRandB = -1;
			if (transRandA <= 50 && transRandA >= 31)
				transRandB = 0;
			if (transRandA <= 90 && transRandA >= 51)
				transRandB = 1;

	}
	
	/// <summary>
	/// The y part of direction is always 1, so an asteroid always rises; only its sideways drift
	/// changes.
	/// </summary>
	void Update() 
	{
		direction = new Vector3(transRandB, 1, 0);
		
		// Make it move in a random direction
		transform.Translate(direction * speed * Time.deltaTime, Space.World);
		
		// Make it look like it is falling or tumbling
		transform.Rotate(new Vector3(rotRandX, rotRandY, 0) * Time.deltaTime * speed);
		
		// Here we make sure an asteroid returns to the opposite side
		// if it exits the scene boundaries
		if(transform.position.y >= vertMax || transform.position.y <= vertMin ||
			 transform.position.x >= horizMax || transform.position.x <= horizMin)
		{	
			// Moving to vertMin does not retrigger the wrap, because the next frame's upward move
			// lifts y just above vertMin.
			Vector3 temp = transform.position;
			temp.y = vertMin;
			transform.position = temp;
			
			// x lands in [horizMin + 1, horizMax - 3], e.g. [-6.5, 4.5] with the defaults.
			temp = transform.position;
			temp.x = Random.Range(horizMin + 1, horizMax - 3);
			transform.position = temp;
			
			// Int range: the new sideways drift is -1, 0 or 1.
			transRandB = Random.Range(-1,2);
		}	

		// True for every ordinary z, so the asteroid is forced back onto the z = 0 plane every
		// frame.
		if (transform.position.z >= 0 || transform.position.z <= 0)
		{
			Vector3 temp = transform.position;
			temp.z = 0;
			transform.position = temp;
		}
		
		// Destroy if this asteroid is a largeAsteroid and it is out of lives
		if (gameObject.tag == "largeAsteroid" && hitsToDestroy <= 0)
			selfDestruct1();
				
		// These checks run every frame, so any drop of hitsToDestroy to 0 or below (bullets,
		// ApplyDamage) destroys the asteroid on the next Update.
		if(gameObject.tag == "smallAsteroid" && hitsToDestroy <= 0)
			selfDestruct2();
			
	}
	
	
	/* 	OnTriggerEnter checks for collisions btween the sphere collider and 
		objects with trigger colliders (lateral colliders) */	
	void OnTriggerEnter(Collider other) 
	{
		// This branch has no return, so a player hit also falls through to the final else and
		// flips transRandB.
		if(other.gameObject.tag == "Player")
		{
     		// Make sure there's an explosion attached
			if(explosion)
				Instantiate(explosion, transform.position, transform.rotation);

			// Apply damage to player when it collides
			GameManager.gameObject.GetComponent("GameManager").SendMessage("SubtractDamage", damageValue);
			
			// levelPhase is sent after every player hit and every kill, so the manager can
			// re-check level progress.
			GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");
				
			// The explosion sound plays from its own object at this spot, so the Destroy does not
			// cut it off.
			Destroy(gameObject);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
			
		}
		
		// Each of these branches returns, so a shield contact never reaches the bullet or bounce
		// checks.
		if(other.gameObject.tag == "shields")
		{
			// Damage the shields and apply a sheild hit FX
			GameManager.gameObject.GetComponent("GameManager").SendMessage("ShieldDamage", damageValue);
			Instantiate(hitEffect, transform.position, transform.rotation);
			audio.PlayOneShot(hitSound);
			
			// Make the asteroid bounce in a different direction after contact.
			// Basically this is a mirror image along the x-axis if the asteroid hits the shield
			if(transRandB == 0)
			{
				// Int range 1..2: straight-up asteroids bounce left or right with even odds.
				int odds = Random.Range(1,3);
				if(odds == 1)
					transRandB = -1;
				else
					transRandB = 1;
				return;
			}	
			else if(transRandB == 1 || transRandB == -1)
			{
				// Sideways drift mirrors, -1 becomes 1 and 1 becomes -1.
				transRandB *= -1;
				return;
			}
		}
		
		// Bullets damage the asteroid
		if (other.gameObject.tag == "Bullet")
				hitsToDestroy--;  
		
		else if(other.gameObject.tag == "Untagged")
			return;
			
		else
			transRandB *= -1; // Make objects bounce off each other
			
	} // end OnTriggerEnter
		
	
	// If this object is a large asteroid, make the asteroid create six smaller asteroids	
	public virtual void selfDestruct1()
	{
		// Repeats Update's guard, so a direct call with hits left does nothing.
		if(hitsToDestroy <= 0)
		{
			// Instantiate an explosion
			Instantiate(explosion, transform.position, transform.rotation);
		
			//Create 6 smaller asteroids using this asteroid's position and rotation
			smallAsteroid = (GameObject)Instantiate(smallAsteroidPrefab, transform.position, transform.rotation);
			// Every small asteroid starts at this position; each one rolls its own speed, spin and
			// drift in its own Start, which spreads them apart.
			smallAsteroid = (GameObject)Instantiate(smallAsteroidPrefab, transform.position, transform.rotation);
			smallAsteroid = (GameObject)Instantiate(smallAsteroidPrefab, transform.position, transform.rotation);
			smallAsteroid = (GameObject)Instantiate(smallAsteroidPrefab, transform.position, transform.rotation);
			smallAsteroid = (GameObject)Instantiate(smallAsteroidPrefab, transform.position, transform.rotation);
			smallAsteroid = (GameObject)Instantiate(smallAsteroidPrefab, transform.position, transform.rotation);

			// Destroy the large asteroid
			Destroy(gameObject);
			// Runs before the deferred Destroy takes effect, so the score and levelPhase messages
			// still go out this frame.
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
			GameManager.gameObject.GetComponent("GameManager").SendMessage("AddScore", pointValue);
			GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");
			
		}
	}// end selfDestruct1
			
	
	// If this object is a small asteroid, just destroy it.
	public virtual void selfDestruct2()
	{
		// Small asteroids award points and roll for a power-up; they do not split.
		if(hitsToDestroy <= 0)
		{
			// Instantiate an explosion
			Instantiate(explosion, transform.position, transform.rotation);
		
			// Destroy the asteroid
			PowerUp();
			
			Destroy(gameObject);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
			GameManager.gameObject.GetComponent("GameManager").SendMessage("AddScore", pointValue);
			GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");
		}
	}// end selfDestruct2
	
	// Applies one hit of damage to this object
	public virtual void ApplyDamage(object damage)
	{
		// The damage argument is ignored; each call removes exactly one hit, whatever the blast
		// strength.
		hitsToDestroy--;
	}
	
	// Simple powerup script
	public virtual void PowerUp()
	{
		// Gererate random powerups of different types
		odds = Random.Range(1, 5001);
		// Rolls are 1..5000. Health drops on 3900..3999 (2%), shields on 4200..4299 (2%) and lives
		// on 4980..5000 (21 rolls, 0.42%). The ranges do not overlap, so at most one item drops.
		if (odds >= 3900 && odds < 4000)
			healthPU = (GameObject)Instantiate(healthUp, transform.position, GameManager.transform.rotation);
		if (odds >= 4200 && odds < 4300)
			shieldsPU = (GameObject)Instantiate(sheildsUp, transform.position, GameManager.transform.rotation);
		if (odds >= 4980 && odds < 5001)
			livesPU = (GameObject)Instantiate(livesUp, transform.position, GameManager.transform.rotation);
	}
	/*--------------------------------------------------------------------------------*/

} // end AsteroidScript1 class
