/*
 * Drives a crystal that drifts upward and sideways while spinning, wraps back to the bottom edge
 * at a random x when it leaves its box, and bursts on contact with any tagged trigger. The burst
 * finds every collider within 2.5 units and scales damageValue by closeness. Player and shield
 * hits go to the first GameManager-tagged object as integer damage followed by levelPhase, while
 * other tagged targets get ApplyDamage on their own scripts. Bullets reach selfDestruct, which
 * counts hits and pays pointValue through AddScore, while ApplyDamage only lowers the same count.
 * Start must run first, since it picks the manager and the random motion values that every later
 * step reads.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Crystal : MonoBehaviour
{
	/// <summary>
	/// Hits left before selfDestruct destroys the crystal and scores; each selfDestruct or
	/// ApplyDamage call removes one, whatever the damage amount.
	/// </summary>
	public int hitsToDestroy = 1;
	public int pointValue = 25;
	/// <summary>
	/// Damage at distance zero; burst damage falls linearly from here to zero at radius.
	/// </summary>
	public int damageValue = 50;
	
	/// <summary>
	/// Speed in units per second, picked once in Start as a float between speedMin and speedMax.
	/// </summary>
	public float speedMin = 1;
	public float speedMax = 4.2f;
	/// <summary>
	/// Box of world positions; reaching or passing any edge wraps the crystal to the bottom.
	/// </summary>
	public float vertMin = -4;
	public float vertMax = 4.2f;
	public float horizMin = -7.5f;
	public float horizMax = 7.5f;
	
	/// <summary>
	/// Integer ranges for spin in degrees per second before scaling by speed. Random.Range on ints
	/// excludes the maximum, so X spin is -10 to 9 and Y spin is -30 to 29.
	/// </summary>
	public int rotXMin = -10;
	public int rotXMax = 10;
	public int rotYMin = -30;
	public int rotYMax = 30;
	
	public Transform explosion;
	public Transform hitEffect;
	
	public AudioClip hitSound;
	public AudioClip kaboom;
	
	GameObject[] manager;
	public GameObject GameManager;
	
	/// <summary>
	/// Burst radius, which is also the distance at which damage reaches zero.
	/// </summary>
	float radius = 2.5f;
	/// <summary>
	/// Scratch values reused for each burst target; every branch sets them before reading them.
	/// </summary>
	float effect;
	float proximity;
	int totalDamage;
	object actionScript;
	
	float speed = 1;
	int rotRandX = 1;
	int rotRandY = 1;
	
	/// <summary>
	/// transRandA is a roll from 1 to 89 that sets transRandB, the sideways direction -1, 0 or 1.
	/// </summary>
	int transRandA;
	int transRandB;
	
	public virtual void  Start (){
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		// With no GameManager-tagged object, indexing the empty array throws, and the random
		// values below keep their defaults.
		GameManager = manager[0];
		speed = UnityEngine.Random.Range (speedMin,speedMax);
		rotRandX = UnityEngine.Random.Range (rotXMin, rotXMax);
		rotRandY = UnityEngine.Random.Range (rotYMin, rotYMax);
		
		// The int overload excludes 90, so rolls 1 to 30 (30 values) go left, 31 to 50 (20) go
		// straight up and 51 to 89 (39) go right. The first direction therefore leans right.
		transRandA = UnityEngine.Random.Range (1, 90);
		
		if(transRandA <= 30) transRandB = -1;
		if(transRandA <= 50 && transRandA >=31) transRandB = 0;
		if(transRandA <= 90 && transRandA >=51) transRandB = 1;
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		// Moves in world space so the spin below does not bend the path; upward speed is 1 times
		// speed, sideways is transRandB times it.
		transform.Translate ( new Vector3(transRandB,1,0)*speed* Time.deltaTime , Space.World );
		// Rotate uses local space, and speed scales the spin too; with rotRandX 5 and speed 2 the
		// crystal turns 10 degrees a second about its X axis.
		transform.Rotate ( new Vector3(rotRandX, rotRandY, 0) * Time.deltaTime * speed);
		
		
		
		// The wrap sets y to vertMin, which this test counts as out of bounds, but the next frame
		// moves the crystal up before testing again. With the default bounds, x lands between -6.5
		// and 4.5.
		if (transform.position.y >= vertMax || transform.position.y <= vertMin || transform.position.x >= horizMax || transform.position.x <= horizMin) {
			
			
			Vector3 resetPosition = transform.position;
			resetPosition.y = vertMin;
			transform.position = resetPosition;
			
			resetPosition = transform.position;
			resetPosition.x = UnityEngine.Random.Range (horizMin+1, horizMax-3);
			transform.position = resetPosition;
			
			
			// Re-rolled with even odds for -1, 0 and 1, since the int maximum 2 is excluded,
			// unlike the weighted roll in Start.
			transRandB = UnityEngine.Random.Range (-1, 2);
		}
		
		
		
		// Any nonzero z is reset, so the crystal stays on the plane of play.
		if (transform.position.z < 0 || transform.position.z > 0)
		{			
			Vector3 flatPosition = transform.position;
			flatPosition.z = 0;
			transform.position = flatPosition;
		}
		
		
	}
	
	/// <summary>
	/// Any tagged trigger contact bursts the crystal and hits everything within radius 2.5. Damage
	/// falls off linearly: effect = 1 - distance / 2.5, so at 1 unit with damageValue 50 the effect
	/// is 0.6 and damage is 30. An untagged contact is ignored, as the asteroid ignores one.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider other   ){
		if (other.gameObject.tag == "Untagged")
			return;
		Vector3 center = transform.position;
			
		// The sphere finds colliders touching it, but damage is measured to each script's
		// transform position. A collider near the edge whose centre lies farther out than radius
		// therefore gets a negative effect.
		Collider[] hitColliders = Physics.OverlapSphere (center, radius);
		
		foreach (Collider col in hitColliders) {
			// Each collider has one tag, so at most one branch below acts on it.
			if(col.CompareTag("Player")){
				actionScript = col.GetComponent(typeof(WB_PlayerScript2));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				// The cast truncates toward zero: at 1.25 units the effect is 0.5 and damage is
				// 25, and at 1.875 units the effect is 0.25, giving 12.5, which becomes 12.
				totalDamage = (int) (damageValue * effect);
				
				// A distance over the radius gives a negative result, which counts as no damage.
				if(totalDamage <= 0) totalDamage = 0;
			
				// The manager's script is found by the literal type name GameManager here, not by
				// the object's name as in BulletScript.
				UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent("GameManager"), "SubtractDamage", new object[] {totalDamage}, typeof(MonoBehaviour));
				// Player and shield damage both call levelPhase, since the burst removes the crystal.
				UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent("GameManager"), "levelPhase", new object[0], typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("shields")){
				actionScript = col.GetComponent(typeof(ShieldScript));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				totalDamage = (int) (damageValue * effect);
				
				if(totalDamage <= 0) totalDamage = 0;
				
				// Only shield hits spawn hitEffect and play hitSound, both at the crystal's
				// position.
				UnityEngine.Object.Instantiate(hitEffect, transform.position, transform.rotation);
				AudioSource.PlayClipAtPoint(hitSound, transform.position);
				UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent("GameManager"), "ShieldDamage", new object[] {totalDamage}, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent("GameManager"), "levelPhase", new object[0], typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("largeAsteroid")){
				actionScript = col.GetComponent(typeof(AsteroidScript1));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				// Other targets get the unrounded float with no clamp, so a target whose centre
				// lies beyond the radius is passed a negative amount.
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("smallAsteroid")){
				actionScript = col.GetComponent(typeof(AsteroidScript1));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("crystal")){
				// Another crystal hit this way loses one from hitsToDestroy through its
				// ApplyDamage, whatever the amount.
				actionScript = col.GetComponent(typeof(Crystal));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("alienShipA")){
				actionScript = col.GetComponent(typeof(AlienShip_A));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("alienShipB")){
				actionScript = col.GetComponent(typeof(AlienShip_B));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("airplane")){
				actionScript = col.GetComponent(typeof(Airplane));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("fooFighter")){
				actionScript = col.GetComponent(typeof(FooFighter));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("rocket")){
				actionScript = col.GetComponent(typeof(RocketScript));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			if(col.CompareTag("satellite")){
				// Satellites are handled through AsteroidScript1, as they are in BulletScript.
				actionScript = col.GetComponent(typeof(AsteroidScript1));
				proximity = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(RuntimeServices.InvokeBinaryOperator("op_Subtraction", center, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(actionScript, "transform"), "position")), "magnitude"));
				
				effect = 1 - (proximity/radius);
				
				UnityRuntimeServices.Invoke(actionScript, "ApplyDamage", new object[] {damageValue*effect}, typeof(MonoBehaviour));
			}
			
			// An untagged collider in range is skipped; the burst goes on to the next one.
			if(col.CompareTag("Untagged"))
				continue;
		}
		
		
		// Only a contact tagged Bullet lowers the count here, and the crystal is destroyed below
		// either way.
		if (other.gameObject.tag == "Bullet")
			hitsToDestroy = hitsToDestroy - 1;
		if (explosion)
			UnityEngine.Object.Instantiate(explosion, transform.position, transform.rotation);
		
		UnityEngine.Object.Destroy(this.gameObject);
		// Destroy is deferred to the end of the frame, so transform.position is still valid for
		// the sound.
		AudioSource.PlayClipAtPoint(kaboom, transform.position);
	}
	
	/// <summary>
	/// Only pays points when hitsToDestroy has reached zero; with the default of 1, a single bullet
	/// or burst is enough. The bullet that calls this counts its hit here too, so it pays whether
	/// the bullet's trigger handler runs before the crystal's or after it.
	/// </summary>
	public virtual void  selfDestruct (){
		// With hitsToDestroy at 2, the first call leaves 1 and nothing else happens; the second
		// reaches 0, destroys the crystal and adds 25 points.
		hitsToDestroy = hitsToDestroy - 1;
		if (hitsToDestroy <= 0) {
			
			if (explosion)
				UnityEngine.Object.Instantiate(explosion, transform.position, transform.rotation);
		
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(kaboom, transform.position);
		
			// Score is sent only here; the trigger path above sends levelPhase only for player or shield damage.
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent("GameManager"), "AddScore", new object[] {pointValue}, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent("GameManager"), "levelPhase", new object[0], typeof(MonoBehaviour));
		}
		
	}
	
	/// <summary>
	/// The amount is ignored, so a full 50 and a negative value each cost one hit. This never
	/// destroys the crystal itself; that waits for selfDestruct or the trigger handler.
	/// </summary>
	public virtual void  ApplyDamage ( object  damage   ){
		hitsToDestroy = hitsToDestroy - 1;
	
		
	}
}
