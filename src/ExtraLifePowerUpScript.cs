/*
 * A spinning pickup that grants a life: when an object tagged Player or shields touches it, it
 * calls AddLives on the first GameManager-tagged object, plays its optional effect and removes
 * itself.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class ExtraLifePowerUpScript : MonoBehaviour
{
	public Transform sfx;

	private GameObject[] manager;

	public GameObject GameManager;

	public virtual void Start()
	{
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
	}

	public virtual void Update()
	{
		// Scaling by 13 gives (130, -130, 65) degrees per second, the same at any frame rate.
		transform.Rotate((new Vector3(10, -10, 5) * Time.deltaTime) * 13);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "shields")
		{
			UnityRuntimeServices.Invoke(GameManager.gameObject.GetComponent("GameManager"), "AddLives", new object[0], typeof(MonoBehaviour));
			if (sfx)
				Instantiate(sfx, transform.position, transform.rotation);
			Destroy(gameObject);
		}
	}
}
