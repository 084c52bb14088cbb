/*
 * Drives an enemy fighter that sweeps sideways, shoots at the player and may drop a pickup when it
 * is killed. Start caches the first GameManager-tagged and Player-tagged objects, picks a speed
 * and schedules repeated Shoot calls. Update moves the fighter and respawns it at a side edge when
 * it leaves the bounds. Bullet contacts and ApplyDamage count down hitsToDestroy, which
 * selfDestruct reads before it awards points and rolls PowerUp. Every effect on the GameManager
 * goes through a method named in a string.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class FooFighter : MonoBehaviour
{
	/// <summary>
	/// Lowered by bullet contacts and by ApplyDamage; selfDestruct acts only once this reaches zero
	/// or below.
	/// </summary>
	public int hitsToDestroy = 2;
	public int pointValue = 25;
	public int damageValue = 25;
	public float speedMin = 2f;
	public float speedMax = 4f;
	public float vertMin = -4.3f;
	public float vertMax = 4.3f;
	public float horizMin = -8f;
	public float horizMax = 8f;
	public Transform explosion;
	public Transform hitEffect;
	public AudioClip hitSound;
	public AudioClip laserSFX;
	public AudioClip kaboom;
	public AudioClip shipSFX;
	public Transform enemyBullet;
	public float bulletSpeed = 4f;
	public float fireDelay = 1.5f;
	public float weaponSpeed = 2f;
	public GameObject healthUp;
	public GameObject sheildsUp;
	public GameObject livesUp;

	private GameObject healthPU;

	private GameObject shieldsPU;

	private GameObject livesPU;

	private GameObject[] targetList;

	public GameObject target;

	public Transform turret;

    private GameObject[] manager;

    public GameObject GameManager;

	private float speed = 1f;

	private int transRandA;

	private bool transRandB;

	/// <summary>
	/// A unit vector along x whose sign alone sets whether the fighter travels right or left.
	/// </summary>
	private Vector3 direction = new Vector3(1, 0, 0);

	private int odds;


	public virtual void Start()
	{
		transform.rotation = Quaternion.Euler(-68, -175, 173);
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
		targetList = GameObject.FindGameObjectsWithTag("Player");
		target = targetList[0];
		// These are float bounds, so with the defaults the speed can be any value from 2 to 4
		// units per second.
		speed = UnityEngine.Random.Range(speedMin, speedMax);
		// The first shot comes after fireDelay seconds, then one every weaponSpeed seconds while
		// the object exists.
		InvokeRepeating("Shoot", fireDelay, weaponSpeed);
	}

	public virtual void Update()
	{
	    transform.Translate(direction * speed * Time.deltaTime, Space.World);
        // On leaving the box the fighter reappears at a random height one unit inside a side edge
        // and heads back across; with the defaults that is x = -7 moving right or x = 7 moving
        // left.
        if (transform.position.y >= vertMax || transform.position.y <= vertMin || transform.position.x >= horizMax || transform.position.x <= horizMin)
        {
            Vector3 tempA = transform.position;
            tempA.y = UnityEngine.Random.Range(vertMin, vertMax);
            transform.position = tempA;
            // Integer Range excludes its upper bound, so values run from 1 to 19: 10 of the 19
            // outcomes choose the left edge and 9 choose the right.
            transRandA = UnityEngine.Random.Range(1, 20);
            if (transRandA <= 10)
                transRandB = true;
            if (transRandA >= 11)
                transRandB = false;
            if (transRandB == true)
            {
                Vector3 tempB = transform.position;
                tempB.x = horizMin + 1f;
                transform.position = tempB;
                direction = new Vector3(1, 0, 0);
            }
            if (transRandB == false)
            {
                Vector3 tempC = transform.position;
                tempC.x = horizMax - 1f;
                transform.position = tempC;
                direction = new Vector3(-1, 0, 0);
            }
        }
        // Keeps the fighter at z = 0 every frame.
        if (transform.position.z >= 0 || transform.position.z <= 0)
        {
            Vector3 tempPosition = transform.position;
            tempPosition.z = 0;
            transform.position = tempPosition;
        }
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			if (explosion)
				Instantiate(explosion, transform.position, transform.rotation);
			UnityRuntimeServices.Invoke(GameManager.gameObject.GetComponent("GameManager"), "SubtractDamage", new object[] { damageValue }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(GameManager.gameObject.GetComponent("GameManager"), "levelPhase", new object[0], typeof(MonoBehaviour));
			Destroy(gameObject);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
		}
		// Only the decrement belongs to this if; the shields check below runs on its own for every
		// contact.
		if (other.gameObject.tag == "Bullet")
			hitsToDestroy--;
		    if (other.gameObject.tag == "shields")
		        {
		            UnityRuntimeServices.Invoke(GameManager.gameObject.GetComponent("GameManager"), "ShieldDamage", new object[] { damageValue }, typeof(MonoBehaviour));
		            Instantiate(hitEffect, transform.position, transform.rotation);
		            audio.PlayOneShot(hitSound);
		            if (transRandB == true) transRandB = false;
		            else if (transRandB == false) transRandB = true;
			    }
		
	}

    public virtual void selfDestruct()
	{
		// Nothing happens while hits remain; at zero or below the fighter explodes, may drop a
		// pickup, and sends AddScore with pointValue and a levelPhase call to the GameManager.
		if (hitsToDestroy <= 0)
		{
			Instantiate(explosion, transform.position, transform.rotation);
			PowerUp();
			// Destroy takes effect at the end of the frame, so the sound and the GameManager calls
			// below still run and can read the position.
			Destroy(gameObject);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
			UnityRuntimeServices.Invoke(GameManager.gameObject.GetComponent("GameManager"), "AddScore", new object[] { pointValue }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(GameManager.gameObject.GetComponent("GameManager"), "levelPhase", new object[0], typeof(MonoBehaviour));
		}
	}

	/// <summary>
	/// The damage argument is ignored; each call removes exactly one hit.
	/// </summary>
	public virtual void ApplyDamage(object damage)
	{
		hitsToDestroy--;
	}

	public virtual void Shoot()
	{
		Transform tempBullet;
		if (target)
		{
			tempBullet = (Transform)Instantiate(enemyBullet, transform.position, turret.rotation);
			// Aims at where the target is at the moment of firing; the offset is normalized, so
			// bulletSpeed alone sets the bullet's speed.
			tempBullet.rigidbody.velocity = ((target.transform.position - transform.position).normalized) * bulletSpeed;
			audio.PlayOneShot(laserSFX);
		}
	}

	public virtual void PowerUp()
	{
		// Draws 1 to 5000: 3900-3999 gives health (100 values, 2%), 4200-4299 gives shields (2%)
		// and 4980-5000 gives lives (21 values, 0.42%); the ranges do not overlap, so at most one
		// pickup spawns.
		odds = UnityEngine.Random.Range(1, 5001);
		if (odds >= 3900 && odds < 4000)
			healthPU = (GameObject)Instantiate(healthUp, transform.position, GameManager.transform.rotation);
		if (odds >= 4200 && odds < 4300)
			shieldsPU = (GameObject)Instantiate(sheildsUp, transform.position, GameManager.transform.rotation);
		if (odds >= 4980 && odds < 5001)
			livesPU = (GameObject)Instantiate(livesUp, transform.position, GameManager.transform.rotation);
	}
}
