/*
 * Moves a fired shot each frame along its own negative Y axis, keeps it near the z = 0 plane and
 * removes it once it leaves a rectangle of play. It reports each outcome to the scene's first
 * GameManager-tagged object through a dynamically invoked trackHits: 2 when the shot starts, 0
 * when it leaves the bounds and 1 when it strikes a handled target. On a trigger contact, the
 * target's tag picks which script on the target gets a self-destruct call and which clip plays,
 * and each handled contact also starts the hit effect and destroys the shot. Start must run first,
 * since it fills GameManager and GameManagerName, which every later call reads.
 */
using UnityEngine;
using System.Collections;
using System;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class BulletScript : MonoBehaviour
{
	/// <summary>
	/// Units per second; at 15 and 60 frames per second the shot moves 0.25 units a frame.
	/// </summary>
	public float bulletSpeed = 15.0f;
	/// <summary>
	/// Bounds on world position; reaching or passing any of the four ends the shot. Update
	/// overwrites all four on every frame while currentLevel is 2.
	/// </summary>
	public float vertMin = -6;
	public float vertMax = 6;
	public float horizMin = -7;
	public float horizMax = 7;
	
	Transform explosion;
	
	public ParticleEmitter hitEffect;
	
	public Vector3 shootDirection;
	/// <summary>
	/// Clips by target: hit1 rocket, hit2 both asteroid sizes, hit3 foo fighter and astronaut, hit4
	/// crystal, hit5 both alien ships, hit6 airplane and satellite.
	/// </summary>
	public AudioClip hit1;
	public AudioClip hit2;
	public AudioClip hit3;
	public AudioClip hit4;
	public AudioClip hit5;
	public AudioClip hit6;
	GameObject[] manager;
	public GameObject GameManager;
	
	/// <summary>
	/// Shared by every shot and not saved with the object; a value of 2 widens the bounds in
	/// Update.
	/// </summary>
	[NonSerialized]public static int currentLevel;
	
	/// <summary>
	/// Holds the manager object's name, which is used as the component type name to look up on that
	/// object, so the manager's script must share its object's name.
	/// </summary>
	string GameManagerName = "null";
	
	public virtual void  Start (){
		// Only the first object found is used; with none tagged, indexing the empty array throws
		// and the rest of Start is skipped.
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
		GameManagerName = GameManager.name;
		
		UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {2}, typeof(MonoBehaviour));
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		
	
		// Translate works in local space by default, so the shot travels down its own Y axis and
		// its spawn rotation sets the world direction. Scaling by Time.deltaTime keeps the speed
		// per second independent of frame rate.
		transform.Translate(0,bulletSpeed*-1*Time.deltaTime ,0);
		
		if (transform.position.y >= vertMax || transform.position.y <= vertMin || transform.position.x <= horizMin || transform.position.x >= horizMax) {
			GameManagerName = GameManager.name;				
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {0}, typeof(MonoBehaviour));
			
		
			
			// Destroy takes effect at the end of the frame, so the z correction and the level
			// check below still run this frame.
			UnityEngine.Object.Destroy(this.gameObject);
		}
		
		// Drift off z = 0 beyond 0.1 either way is snapped back; smaller drift is left alone.
		if (transform.position.z >= 0.1f || 
			transform.position.z <= -0.1f)
		{			
			Vector3 temp = this.transform.position;
			temp.z = 0;
			this.transform.position = temp;
		}
		
		
		// The widened bounds apply from the next frame, because the bounds test above has already
		// run. Nothing here restores the old values if currentLevel changes later.
		if(currentLevel == 2)
		{
			horizMax = 55;
		horizMin = -55;
		vertMax  = 30;
		vertMin = -30;
		}
		
	}
	/// <summary>
	/// Tags are tested in separate ifs, but a collider has one tag, so at most one branch runs, and
	/// a contact with any other tag leaves the shot flying. Each branch starts the effect first
	/// because StartCoroutine runs PlayHitEffect up to its first yield at once, spawning the effect
	/// at this shot's position before Destroy.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider other   ){
		//Large Asteroid Hit
		if (other.gameObject.tag == "largeAsteroid") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
				// The target script is found by type name. Large asteroids get selfDestruct1,
				// while small asteroids and satellites get selfDestruct2 on the same script.
				UnityRuntimeServices.Invoke(other.transform.GetComponent("AsteroidScript1"), "selfDestruct1", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			// The hit sound plays from its own object at this spot, so destroying the shot does
			// not cut it off.
			UnityEngine.Object.Destroy(this.gameObject);
			// transform.position is still readable here because Destroy is deferred to the end of
			// the frame.
			AudioSource.PlayClipAtPoint(hit2, transform.position);
		}
		
		//Small Asteroid Hit
		if (other.gameObject.tag == "smallAsteroid") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			UnityRuntimeServices.Invoke(other.transform.GetComponent("AsteroidScript1"), "selfDestruct2", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit2, transform.position);
		}
		
		//Airplane Hit
		if (other.gameObject.tag == "airplane") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			UnityRuntimeServices.Invoke(other.transform.GetComponent("Airplane"), "selfDestruct", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit6, transform.position);
		}
		
		//FooFighter hit
		if (other.gameObject.tag == "fooFighter") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			UnityRuntimeServices.Invoke(other.transform.GetComponent("FooFighter"), "selfDestruct", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit3, transform.position);
		}
		
		//Crystal hit
		if (other.gameObject.tag == "crystal") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			// Crystal.selfDestruct counts this as one hit and only scores once its count reaches
			// zero.
			UnityRuntimeServices.Invoke(other.transform.GetComponent("Crystal"), "selfDestruct", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit4, transform.position);
		}
		
		//Alien Ship A hit
		if (other.gameObject.tag == "alienShipA") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			UnityRuntimeServices.Invoke(other.transform.GetComponent("AlienShip_A"), "selfDestruct", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit5, transform.position);
		}
		
		//Alien Ship B hit
		if (other.gameObject.tag == "alienShipB") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			UnityRuntimeServices.Invoke(other.transform.GetComponent("AlienShip_B"), "selfDestruct", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit5, transform.position);
		}
		
		//Astronaut Hit
		if (other.gameObject.tag == "astronaut") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			UnityRuntimeServices.Invoke(other.transform.GetComponent("Astronauts"), "selfDestruct", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit3, transform.position);
		}
		
		//Satellite Hit
		if (other.gameObject.tag == "satellite") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			UnityRuntimeServices.Invoke(other.transform.GetComponent("AsteroidScript1"), "selfDestruct2", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit6, transform.position);
		}
		
		//Rocket Hit
		if (other.gameObject.tag == "rocket") {
			((MonoBehaviour)this.GameManager.gameObject.GetComponent(GameManagerName)).StartCoroutine(  PlayHitEffect() );
			
			UnityRuntimeServices.Invoke(other.transform.GetComponent("RocketScript"), "selfDestruct", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(this.GameManager.gameObject.GetComponent(GameManagerName), "trackHits", new object[] {1}, typeof(MonoBehaviour));
			
			UnityEngine.Object.Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(hit1, transform.position);
		}
		
	}
	
	/// <summary>
	/// Spawns a copy of the effect and lets the copy emit for 0.15 s. It runs on the GameManager,
	/// since this shot is destroyed in the frame it hits.
	/// </summary>
	public virtual IEnumerator  PlayHitEffect (){
		ParticleEmitter effect = (ParticleEmitter)UnityEngine.Object.Instantiate(hitEffect, transform.position, transform.rotation);
		effect.emit = true;
		// The local reference keeps the spawned copy reachable after the wait, even though the
		// shot that started it is gone by then.
		yield return new WaitForSeconds(0.15f);
		effect.emit = false;
	}
}
