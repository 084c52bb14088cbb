using UnityEngine;

/// <summary>
/// The main menu's difficulty buttons. A click sends Difficulty with that word to the GameManager,
/// which starts level 1.
/// </summary>
[System.Serializable]
public class MainMenuScript : MonoBehaviour {
	
	private GameObject[] manager;
	public GameObject GameManager;
	
	public virtual void Start () {
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		GameManager = manager[0];
	}
	
	public virtual void    OnGUI (){
		// Laid out as WinScript lays its buttons, one under the other.
		if( GUI.Button( new Rect( 0.625f*Screen.width, 0.58f*Screen.height, 0.15f*Screen.width, 0.05f*Screen.height), "Easy" ) ){
			GameManager.gameObject.GetComponent("GameManager").SendMessage("Difficulty", "Easy");
		}
		
		if( GUI.Button( new Rect( 0.625f*Screen.width, 0.64f*Screen.height, 0.15f*Screen.width, 0.05f*Screen.height), "Normal" ) ){
			GameManager.gameObject.GetComponent("GameManager").SendMessage("Difficulty", "Normal");
		}
		
		if( GUI.Button( new Rect( 0.625f*Screen.width, 0.7f*Screen.height, 0.15f*Screen.width, 0.05f*Screen.height), "Hard" ) ){
			GameManager.gameObject.GetComponent("GameManager").SendMessage("Difficulty", "Hard");
		}
		
		if( GUI.Button( new Rect( 0.625f*Screen.width, 0.76f*Screen.height, 0.15f*Screen.width, 0.05f*Screen.height), "Madness" ) ){
			GameManager.gameObject.GetComponent("GameManager").SendMessage("Difficulty", "Madness");
		}
	}
}
