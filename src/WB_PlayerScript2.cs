/*
 * Player saucer: spins, stays clamped to a rectangle, fires bullets along the turret's rotation on
 * Fire1 and moves by input only on level 1. Other scripts drive it by SendMessage: LevelChange,
 * Control, Shielded/Unshielded and Respawn. During the end-of-level sequence it glides to (0,
 * -3.5), shrinks away and asks the GameManager for NextLevel.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class WB_PlayerScript2 : MonoBehaviour {
	
	public float respawnTime = 2;
	public float saucerSpeed = 5;
	
	public float horizMin = -7;
	public float horizMax = 7;
	public float vertMin = -5;
	public float vertMax = 5;
	
	public Transform bullet;
	public Transform turret;
	public Transform explosion;
	
	public AudioClip kaboom;
	
	public AudioSource laserSFX;
	
	private GameObject[] manager;
	
	public GameObject GameManager;
	
	private bool controllable = true;
	
	public bool endLevel1 = false;
	
	private bool cutScene1 = false;
	
	public int currentLevel = 0;
		
	public virtual void  Start (){
		Component[] allSFX = GetComponents(typeof(AudioSource));
		
		// The first AudioSource on the object is taken as the laser sound.
		laserSFX = (AudioSource)allSFX[0];
		
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
	}
	
	public virtual void  Update (){
		
		transform.Rotate( new Vector3(0, 0, -10) * Time.deltaTime * 9 );
		
		Vector3 position = transform.position;
		// Clamps to horizMin..horizMax and vertMin..vertMax, e.g. x 8 becomes 7 with the defaults.
		position.x = Mathf.Clamp(position.x,horizMin,horizMax);
		transform.position = position;
		
		position = transform.position;
		position.y = Mathf.Clamp(position.y,vertMin,vertMax);
		transform.position = position;
		
		if(endLevel1){
			position = transform.position;
			
			// Each frame nudges the saucer 0.01 units per axis toward (0, -3.5).
			if(position.x > 0)
				position.x -= 0.01f;
			
			if(position.x < 0)
				position.x += 0.01f;
			
			if(position.y > -3.5f)
				position.y -= 0.01f;
			
			if(position.y < -3.5f)
				position.y += 0.01f;
			
			transform.position = position;
			
			// Shrinks 0.001 per frame, so from scale 1 it takes about 1000 frames to reach 0.
			if(transform.localScale.x > 0)
			{
				Vector3 scale = transform.localScale;
				scale.x -= 0.001f;
				scale.y -= 0.001f;
				scale.z -= 0.001f;
				transform.localScale = scale;
			}
			
			if(transform.localScale.x <= 0)
			{
				transform.localScale = new Vector3(0, 0, 0);
				StartCoroutine(Pause());
				GameManager.gameObject.GetComponent("GameManager").SendMessage("NextLevel");
			}
		}
		
		// Level 2 pins the saucer at (0, 2, 4) with scale 1.25 every frame.
		if(currentLevel == 2)
		{
			transform.position = new Vector3(0, 2, 4);
			
			transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
		}
		
		if (Input.GetButtonDown ("Fire1") && controllable && !endLevel1) {
			Instantiate(bullet,transform.position,turret.rotation);
			laserSFX.Play();
		}
		
		else if (Input.GetButtonDown ("Fire1") && !controllable) {
			return;
		} 
		
		else if (transform.position.z > 0){
			return;
		}
		
		position = transform.position;
		
		if(currentLevel == 2)
		{
			position.z = 4;
		}
		
		else
		{
			position.z = 0;
		}
		
		transform.position = position;
	}

	public virtual void  FixedUpdate (){
		// Stop and control saucer
		if(controllable && currentLevel == 1)
			rigidbody.velocity = new Vector3(Input.GetAxis("Horizontal") * saucerSpeed, Input.GetAxis("Vertical") * saucerSpeed, 0);
		else
			rigidbody.velocity = new Vector3(0,0,0);
	}

	public virtual void  Shielded (){
		collider.enabled = false;
	}
	
	public virtual void  Unshielded (){
		collider.enabled = true;
	}
	
	public virtual IEnumerator  Respawn (){
			
		if(explosion)
			Instantiate(explosion,transform.position,transform.rotation);
		
		audio.PlayOneShot(kaboom);
				
		controllable = false;
		renderer.enabled = false;
		collider.enabled = false;
		
		// Hidden and without collision for respawnTime seconds, then it reappears at (0, 4, 0).
		yield return new WaitForSeconds(respawnTime);
		
		transform.position = new Vector3(0, 4, 0);
		
		renderer.enabled = true;
		collider.enabled = true;
		
		controllable = true;
	}
	
	public virtual void  LevelChange ( object number   ){
		currentLevel = (int) number;
	}
	
	/// <summary>
	/// Trigger codes: 1 gives control, 2 removes it, 3 removes it and starts the end-of-level
	/// sequence, and 4 removes it, stops that sequence and sets cutScene1.
	/// </summary>
	public virtual void  Control ( object trigger   ){
		if(Equals(trigger, 1))
			controllable = true;
		
		if(Equals(trigger, 2))
			controllable = false;
		
		if(Equals(trigger, 3)){
			controllable = false;
			endLevel1 = true;
		}
		
		if(Equals(trigger, 4)){
			controllable = false;
			endLevel1 = false;
			cutScene1 = true;
		}
	}
	
	public virtual IEnumerator  Pause (){
		yield return new WaitForSeconds(2);
	}
}
