using UnityEngine;
using CloudSystemFree.Gui.Sample.Instnatiate;
using CloudSystemFree;


/// <summary>
/// Drifting hazard like the asteroid, but it moves diagonally and re-enters from one of four sides
/// when it wraps.
/// </summary>
[System.Serializable]
public class Astronauts : MonoBehaviour {

/* Variables */
	/*--------------------------------------------------------------------------------*/
	public int hitsToDestroy = 1;			// amount of times the asteroid must be hit to be destroyed
	/// <summary>
	/// Sent with "AddScore" only from selfDestruct.
	/// </summary>
	public int pointValue = 5;				// amount of points given for destroying the asteroid
	public int damageValue = 5;				// amount of damage this asteroid will inflict
	
	// Used for the asteroid's random speed, position, and rotation
	public float speedMin = 0.1f;
	/// <summary>
	/// Float range includes both ends, so speed falls in [0.1, 1.0].
	/// </summary>
	public float speedMax = 1.0f; 
	
	public float vertMin = -6.5f;
	public float vertMax = 6.5f;
	
	/// <summary>
	/// Re-entry points sit 1 unit inside these bounds, so the wrap test does not fire again on the
	/// next frame.
	/// </summary>
	public float horizMin = -8.0f;
	public float horizMax = 8.0f;
	
	/// <summary>
	/// Int range excludes the max, so spin is -45..44 on X and -5..4 on Y.
	/// </summary>
	public int rotXMin = -45;
	public int rotXMax = 45;
	public int rotYMin = -5;
	public int rotYMax = 5;
	
	// Used in the asteroid's destruction
	public Transform explosion;				// object to spawn
	public Transform hitEffect;				// object to spawn
	public AudioClip hitSound;
	public AudioClip kaboom;
	public GameObject healthUp;
	public GameObject sheildsUp;
	public GameObject livesUp;
	
	private GameObject healthPU;
	private GameObject shieldsPU;
	private GameObject livesPU;
	
	// Needed for use on the scenemanager and for powerups
	private GameObject[] manager;
	/// <summary>
	/// Overwritten in Start with the first object tagged "GameManager".
	/// </summary>
	public GameObject GameManager;
	
	// Variables for speed, rotation, and direction. 
	// They have default values, just in case for some reason they are not initialized.
	private int odds;
	private float speed = 1;	// uninitialized speed will be 1
	private int rotRandX = 1;	// uninitialized rotation will be 1 so the object doesn't sit still
	private int rotRandY = 1;	// these are set to 1 rather than 0 so users can see the error (if any)
	private int transRandA;		// determines the initial direction
	/// <summary>
	/// After a wrap this holds a side number 1..4, not a -1/0/1 drift like the asteroid's.
	/// </summary>
	private int transRandB;
	/// <summary>
	/// Starts moving up-right until the first wrap picks a new side or a bounce turns it round.
	/// </summary>
	private Vector3 direction = new Vector3(1,1,0);	// Used to translate a Vector3 rather than x, y, or z explicitly
	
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
			// Update never reads this value, because movement uses direction alone.
			if (transRandA <= 30)
				transRandB = -1;
			if (transRandA <= 50 && transRandA >= 31)
				transRandB = 0;
			if (transRandA <= 90 && transRandA >= 51)
				transRandB = 1;

	} // end Start()
	
	/// <summary>
	/// Movement has only two diagonals: (1, 1) from the bottom or left side, and (-1, -1) from the
	/// top or right side.
	/// </summary>
	void Update() 
	{	
		// Make it move in a random direction
		transform.Translate(direction * speed * Time.deltaTime, Space.World);

		// Make it look like it is falling or tumbling
		transform.Rotate(new Vector3(rotRandX, rotRandY, 0) * Time.deltaTime * speed);
		
		// Here we make sure an asteroid returns to the opposite side
		// if it exits the scene boundaries
		if(transform.position.y >= vertMax || transform.position.y <= vertMin ||
			 transform.position.x >= horizMax || transform.position.x <= horizMin)
		{	
			// Int Random.Range(1, 20) yields 1..19, so sides 1 to 3 get 5 rolls each, side 4 gets
			// 4, and the else branch is never taken.
			transRandA = Random.Range(1, 20); // Determine a new starting quadrant for the astronaut
			if(transRandA <= 5 && transRandA > 0)
				transRandB = 1;
			else if(transRandA <= 10 && transRandA > 5)
				transRandB = 2;
			else if(transRandA <= 15 && transRandA > 10)
				transRandB = 3;
			else if(transRandA <= 20 && transRandA > 15)
				transRandB = 4;
			else
				transRandB = 2;
			
			//Now depending on this random quadrant, determine the position and direction you want
			if(transRandB == 1)
			{	
				// Set it above the bottom boundary, and move it a bit inside the boundaries on the x axis
				Vector3 temp = transform.position;
				temp.y = vertMin + 1;
				transform.position = temp;
				
				// With the defaults x lands in [-7, 7].
				temp = transform.position;
				temp.x = Random.Range(horizMin + 1, horizMax - 1);
				transform.position = temp;
				
				// Set a default direction for this scenario
				direction = new Vector3(1, 1, 0);
			}
			else if(transRandB == 2)
			{	
				// Set it below the top boundary, and move it a bit inside the boundaries on the x axis
				Vector3 temp = transform.position;
				temp.y = vertMax - 1;
				transform.position = temp;
				
				temp = transform.position;
				temp.x = Random.Range(horizMin + 1, horizMax - 1);
				transform.position = temp;
				
				// Set a default direction for this scenario
				direction = new Vector3(-1,-1,0);
			}
			else if(transRandB == 3)
			{
				// Set it to the right of the left boundary, and move it a bit inside the boundaries on the y axis
				Vector3 temp = transform.position;
				temp.y = Random.Range(vertMin + 1, vertMax - 1);
				transform.position = temp;
				
				// Placed 1 unit inside the left edge, so the up-right move carries it across the
				// field.
				temp = transform.position;
				temp.x = horizMin + 1;
				transform.position = temp;
				
				// Set a default direction for this scenario
				direction = new Vector3(1, 1, 0);
			}
			else if(transRandB == 4)
			{	
				// Set it to the left of the right boundary, and move it a bit inside the boundaries on the y axis
				Vector3 temp = transform.position;
				temp.y = Random.Range(vertMin + 1, vertMax - 1);
				transform.position = temp;
				
				// Placed 1 unit inside the right edge, so the down-left move carries it back
				// across.
				temp = transform.position;
				temp.x = horizMax - 1;
				transform.position = temp;
				
				// Set a default direction for this scenario
				direction = new Vector3(-1, -1, 0);
			}
			else 	// Just in case...
				print("Ummm... WTF?!");
		}	

		// True for every ordinary z, so the astronaut is pinned to the z = 0 plane every frame.
		if (transform.position.z >= 0 || transform.position.z <= 0)
		{
			Vector3 temp = transform.position;
			temp.z = 0;
			transform.position = temp;
		}
				
	}	// end Update()
	
	
	/* 	OnTriggerEnter checks for collisions btween the sphere collider and 
		objects with trigger colliders (lateral colliders) */	
	void OnTriggerEnter(Collider other) 
	{
		// Make the bubble bounce in a different direction after contact with
		// an asteroid
		if(other.gameObject.tag == "largeAsteroid")
		{
			transRandB = Random.Range(1,5);
			direction *= -1;
		}
		
        	// Make the bubble bounce in a different direction after contact with
        	// an asteroid
        	if(other.gameObject.tag == "smallAsteroid")
        	{
        		transRandB = Random.Range(1,5);
        		direction *= -1;
        	}
			
		// Unlike the asteroid, this chain uses else-if, so a player contact skips the bullet and
		// shield branches.
		if(other.gameObject.tag == "Player")
		{
			// Make sure there's an explosion attached
			if(explosion)
				Instantiate(explosion, transform.position, transform.rotation);
			
			// The explosion sound plays from its own object at this spot, so the Destroy below does
			// not cut it off.
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
			
			// Apply damage to player when it collides
			GameManager.gameObject.GetComponent("GameManager").SendMessage("SubtractDamage", damageValue);
			
			GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase"); 
			
			// A player hit removes the astronaut without points or a power-up roll.
			Destroy(gameObject);
				
		}		
		
		// Bullets damage the bubble
		else if(other.gameObject.tag == "Bullet")
				hitsToDestroy--; 
		
		else if(other.gameObject.tag == "shields")
		{
			// Damage the shields and apply a sheild hit FX
			GameManager.gameObject.GetComponent("GameManager").SendMessage("ShieldDamage", damageValue);
			// Int range gives a side number 1..4; the bounce itself turns the direction round.
			transRandB = Random.Range(1,5);
			direction *= -1;
			Instantiate(hitEffect, transform.position, transform.rotation);
			audio.PlayOneShot(hitSound);
		}
	} // end OnTriggerEnter()
	

	// Destroy if hitsToDestroy is reached. This is a more generic destruction method
	// just in case we need it.
	public virtual void selfDestruct()
	{
		// Only fires once bullets or ApplyDamage have brought hitsToDestroy to 0 or below.
		if(hitsToDestroy <= 0)
		{
			// Instantiate an explosion
			Instantiate(explosion, transform.position, transform.rotation);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
			PowerUp();
			// Destroy is deferred, so the score and levelPhase messages below still run.
			Destroy(gameObject);
			GameManager.gameObject.GetComponent("GameManager").SendMessage("AddScore", pointValue);
			
			GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase"); 
		}
			
	} // end selfDestruct
	
	// Applies one hit of damage to this object
	public virtual void ApplyDamage(object damage)
	{
		// The damage argument is ignored; each call removes one hit.
		hitsToDestroy--;
	} // end ApplyDamage
	
	// Give a player a small chance to earn a powerup.
	public virtual void PowerUp()
	{
		// Same table as the asteroid: 2% health, 2% shields, 0.42% lives out of rolls 1..5000.
		odds = Random.Range(1, 5001);
		if (odds >= 3900 && odds < 4000)
			healthPU = (GameObject)Instantiate(healthUp, transform.position, GameManager.transform.rotation);
		if (odds >= 4200 && odds < 4300)
			shieldsPU = (GameObject)Instantiate(sheildsUp, transform.position, GameManager.transform.rotation);
		if (odds >= 4980 && odds < 5001)
			livesPU = (GameObject)Instantiate(livesUp, transform.position, GameManager.transform.rotation);
	} // end PowerUp()
	
	/*--------------------------------------------------------------------------------*/

} // end class
