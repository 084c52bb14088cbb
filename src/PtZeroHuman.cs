using UnityEngine;

[System.Serializable]
public class PtZeroHuman : MonoBehaviour {
	
	public GameObject zombiePrefab; // Connect prefab in the inspector
	GameObject zombieModel;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider other)
	{
		
		// Player and zombie contact both turn this human into a zombie at the same pose.
		if (other.gameObject.tag == "Player")
		{
			zombieModel = (GameObject)Instantiate(zombiePrefab, transform.position, transform.rotation);
			Destroy(gameObject);
		}
		else if (other.gameObject.tag == "Zombie")
		{
			zombieModel = (GameObject)Instantiate(zombiePrefab, transform.position, transform.rotation);
			Destroy(gameObject);	
		}
		else if (other.gameObject.tag == "Human")
		{
			// Human contact leaves both humans unchanged.
			return;
		}
		
	}
}
