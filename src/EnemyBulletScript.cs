/*
 * Keeps an enemy projectile inside a play area and decides what its hits do. Start caches the
 * first object tagged GameManager. Update removes the bullet once it leaves the bounds and snaps
 * it back to the z = 0 plane. OnTriggerEnter chooses a reaction from the tag of what it touched,
 * reaching other scripts by calling a method named in a string on a component looked up by name.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class EnemyBulletScript : MonoBehaviour
{
	public float bulletSpeed = 15f;
	public int damageValue = 10;
	public float vertMin = -6f;
	public float vertMax = 6f;
	public float horizMin = -7f;
	public float horizMax = 7f;
	public Transform explosion;

	private Vector3 shootDirection;

	private GameObject[] manager;

	public GameObject GameManager;

	public AudioClip hitSound;

	public Transform hitEffect;


	public virtual void Start()
	{
		// Index 0 is read without a check, so this throws if no object carries the GameManager
		// tag.
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
	}

	public virtual void Update()
	{
		// The bounds are exclusive at both ends: with the defaults the bullet survives only while
		// -7 < x < 7 and -6 < y < 6.
		if (transform.position.y >= vertMax || transform.position.y <= vertMin || transform.position.x <= horizMin || transform.position.x >= horizMax)
		{
			Destroy(gameObject);
		}
		// Drift of 0.1 or more off z = 0, in either direction, is snapped back to zero.
		if (transform.position.z >= 0.1f || transform.position.z <= -0.1f)
		{
			Vector3 tempPosition = transform.position;
			tempPosition.z = 0;
			transform.position = tempPosition;
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// The tag checks follow one another without else, so the later checks still run in this
		// call after a branch has destroyed the bullet.
		if (other.gameObject.tag == "largeAsteroid")
		{
			if (explosion)
				Instantiate(explosion, transform.position, transform.rotation);
			// Large and small asteroids share the AsteroidScript1 component and differ only in
			// which selfDestruct method is called.
			UnityRuntimeServices.Invoke(other.transform.GetComponent("AsteroidScript1"), "selfDestruct1", new object[0], typeof(MonoBehaviour));
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "smallAsteroid")
		{
			if (explosion)
				Instantiate(explosion, transform.position, transform.rotation);
			UnityRuntimeServices.Invoke(other.transform.GetComponent("AsteroidScript1"), "selfDestruct2", new object[0], typeof(MonoBehaviour));
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "crystal")
		{
			if (explosion)
				Instantiate(explosion, transform.position, transform.rotation);
			UnityRuntimeServices.Invoke(other.transform.GetComponent("Crystal"), "selfDestruct", new object[0], typeof(MonoBehaviour));
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "Player")
		{
			if (explosion)
				Instantiate(explosion, transform.position, transform.rotation);
			UnityRuntimeServices.Invoke(GameManager.gameObject.GetComponent("GameManager"), "SubtractDamage", new object[] { damageValue }, typeof(MonoBehaviour));
			Destroy(gameObject);
		}
		// Destroy takes effect at the end of the frame, so the position read after it still places
		// the sound and the hit effect; no explosion is spawned for shields.
		if (other.gameObject.tag == "shields")
		{
		    UnityRuntimeServices.Invoke(GameManager.gameObject.GetComponent("GameManager"), "ShieldDamage", new object[] { damageValue }, typeof(MonoBehaviour));
		    Destroy(gameObject);
		    AudioSource.PlayClipAtPoint(hitSound, transform.position);
		    Instantiate(hitEffect, transform.position, transform.rotation);
		}
	}
}
