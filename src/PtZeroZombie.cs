using UnityEngine;

[System.Serializable]
public class PtZeroZombie : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider other)
	{
		// Every branch is empty, so zombies react to no contact.
		if (other.gameObject.tag == "Player")
		{
		}
		else if (other.gameObject.tag == "Zombie")
		{
		}
		else if (other.gameObject.tag == "Human")
		{
		}
	}
}
