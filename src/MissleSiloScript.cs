using UnityEngine;
using System.Collections;

/// <summary>
/// The silo of level 1's last phase. SetDifficulty picks how many rockets it fires; from Start it
/// launches them one second apart, and once all are launched and no rocket is left it sends
/// levelPhase to the GameManager once, which ends the level.
/// </summary>
[System.Serializable]
public class MissleSiloScript : MonoBehaviour {
	
	public GameObject rocket;
	public float launchSpeed = 2;
	
	private int rockets;
	private GameObject rocketModel;
	
	private GameObject[] manager;
	public GameObject GameManager;
	
	/// <summary>
	/// Easy 1, Normal 2, Hard 3, Madness 5; any other value fires none.
	/// </summary>
	public virtual void SetDifficulty(object level) {
		if (Equals(level, "Easy"))
			rockets = 1;
		if (Equals(level, "Normal"))
			rockets = 2;
		if (Equals(level, "Hard"))
			rockets = 3;
		if (Equals(level, "Madness"))
			rockets = 5;
	}
	
	public virtual IEnumerator Start (){
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
		
		for (int launched = 0; launched < rockets; launched++) {
			if (launched > 0)
				yield return new WaitForSeconds(1);
			// The rocket has no motion of its own, so it leaves with an upward velocity.
			rocketModel = (GameObject)Instantiate(rocket, transform.position, transform.rotation);
			rocketModel.rigidbody.velocity = new Vector3(0, launchSpeed, 0);
		}
		
		while (GameObject.FindGameObjectsWithTag("rocket").Length > 0)
			yield return null;
		
		GameManager.gameObject.GetComponent("GameManager").SendMessage("levelPhase");
	}
}
