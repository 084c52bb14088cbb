using UnityEngine;

/// <summary>
/// Blast whose damage falls off linearly from full at the center to zero at radius.
/// </summary>
[System.Serializable]
public class Boom : MonoBehaviour {

	private Component actionScript;
	private float proximity;
	public int damageValue = 60;
	/// <summary>
	/// OverlapSphere tests collider bounds, so a target whose center lies beyond this distance can
	/// still be caught.
	/// </summary>
	private float radius = 2.5f;
	private float effect;
	private int totalDamage;
	
	private GameObject[] manager;
	public GameObject sceneManager;

	// Use this for initialization
	void Start() 
	{
		// Needs at least one object tagged "GameManager", the one the hazards look up.
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		sceneManager = manager[0];
	}
	
	// Trigger collider on the "boom" sphere collider must be triggered
	// for OnTriggerEnter to find the objects within that sphere collider at the time 
	void OnTriggerEnter(Collider other) 
	{
        // Get the radius of the created sphere area after the explosion
        Vector3 detonator = transform.position;
        // Everything in range is re-gathered on each trigger entry, so one blast can hit the same
        // target more than once.
        Collider[] objectsInRange = Physics.OverlapSphere(detonator, radius);

        foreach(Collider c in objectsInRange)
		{
			
			if(c.CompareTag("Player"))
			{
				// The player object must carry WB_PlayerScript2, or actionScript is null on the
				// next line.
				actionScript = c.GetComponent(typeof(WB_PlayerScript2));
				// Get the distance from the center of the boom, to the player
                proximity = (detonator - actionScript.transform.position).magnitude;
                // Example: 1.25 units away with a 2.5 radius gives effect 0.5, so 30 of 60 damage.
                effect = 1 - (proximity / radius);
				// Apply damage based on how close the player is to the center of the 
				// bomb explosion
				totalDamage = (int)(damageValue * effect);
				// A center beyond the radius gives negative damage, which counts as none,
				// e.g. 3 units away gives -0.2 and 0 damage.
				if (totalDamage <= 0)
				   totalDamage = 0;
				sceneManager.gameObject.GetComponent("GameManager").SendMessage("SubtractDamage", totalDamage);
				print("Damage: " + totalDamage);
			}
			
			if(c.CompareTag("largeAsteroid"))
			{	
				// Only large asteroids take blast damage; small asteroids and astronauts are
				// ignored.
				actionScript = c.GetComponent(typeof(AsteroidScript1));
				proximity = (detonator - actionScript.transform.position).magnitude;
                effect = 1 - (proximity / radius);
				// ApplyDamage ignores this amount and always removes a single hit.
				actionScript.SendMessage("ApplyDamage", (damageValue * effect));
			}
			
		}
		
	} // end OnTriggerEnter
} // end class
