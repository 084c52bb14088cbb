/*
 * Locks a shield visual onto the first Player-tagged object and scrolls its texture. Start and
 * Enable send Shielded to the player's WB_PlayerScript2, disabling the player's collider; Disable
 * sends Unshielded to restore it, and Enable also sends ShieldActivate to the GameManager.
 */
using UnityEngine;

[System.Serializable]
public class ShieldScript : MonoBehaviour {
	
	private GameObject[] manager;
	
	public GameObject GameManager;

	private GameObject[] playerList;

	public GameObject player;
		
	private float scrollSpeed = 5;
	
	
	public virtual void  Start (){
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
		
		playerList = GameObject.FindGameObjectsWithTag("Player");
		player = playerList[0];
		player.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Shielded");
	}
	
	public virtual void  Update (){
		transform.position = player.transform.position;
		
		// Offset grows by 5 per second of game time, e.g. 10 at 2 s, scrolling the texture along
		// x.
		float offset = Time.time * scrollSpeed;
		
		renderer.material.SetTextureOffset("_MainTex", new Vector2(offset,0));
	}
	
	public virtual void  Enable (){
		renderer.enabled = true;
		collider.enabled = true;
		collider.isTrigger = true;
		GameManager.gameObject.GetComponent("GameManager").SendMessage("ShieldActivate");
		player.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Shielded");
	}
	
	public virtual void  Disable (){
		renderer.enabled = false;
		collider.enabled = false;
		collider.isTrigger = false;
		player.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Unshielded");
	}
}
