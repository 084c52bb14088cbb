/*
 * Keeps one object alive across scene loads and drives level progression. Difficulty waits
 * loadTime seconds, spawns the level-one scene manager, passes it the chosen setting, then starts
 * levelChange with zeroed stats. levelChange raises currentLevel and, on reaching 2, loads the
 * second level scene, waits, spawns the level-two manager and hands it the difficulty and the
 * carried stats. Reset returns to the main menu, zeroes currentLevel and runs Difficulty with the
 * "null" sentinel, so no manager is spawned.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class GameManager_old : MonoBehaviour
{
	public int loadTime = 1;
	public GameObject L1_sceneManagerPrefab;
	public GameObject L2_sceneManagerPrefab;
	private GameObject L1_sceneManager;
	private GameObject L2_sceneManager;
    public int currentLevel;
	public virtual void  Awake ()
	{
		// Keeps this object, its currentLevel and its running coroutines alive when
		// Application.LoadLevel replaces the scene.
		DontDestroyOnLoad (transform.gameObject);
	}
	
	public virtual void  Update ()
	{
		
	}
	
	//difficulty
	public virtual System.Collections.IEnumerator  Difficulty ( string setting  ){
		
		//if this is null then the user jumped back to the beginning of the game through 
		//game over or win screens
		if (setting == "null") {
			yield break;
		}
		
		yield return new WaitForSeconds(loadTime);
		L1_sceneManager = ((GameObject)Instantiate (L1_sceneManagerPrefab, new Vector3 (0, -7, 0), transform.rotation));
		L1_sceneManager.name = L1_sceneManagerPrefab.name;
		UnityRuntimeServices.Invoke (L1_sceneManager.gameObject.GetComponent ("SceneManager"), "SetDifficulty", new object[]{setting}, typeof(MonoBehaviour));
		// The first levelChange call moves currentLevel from 0 to 1, which only counts level one
		// and loads nothing.
		StartCoroutine (levelChange (0, 0, 0, 0, 0, 0, 0, 0, setting));
	}
	
	public virtual void  Reset (){		
		Application.LoadLevel("MainMenu");
		Screen.showCursor = true;
		StartCoroutine (Difficulty ("null"));
        currentLevel = 0;
	}
	
	public virtual void  EndGame (){
		Camera.main.SendMessage("fadeOut");
		Application.LoadLevel("MainMenu");
		Screen.showCursor = true;
	}
	
	//gets current score and stores it between scenes
	public virtual System.Collections.IEnumerator  levelChange ( object score,  object lives,  object health,  object shields,  object shots,  object hits,  object misses,  object accuracy,  object difficulty  ){
		currentLevel++;
		
		//level 2 controller
		
		//if player has completed level 1
		if (currentLevel == 2) {
			//delay just for transitioning between loaded scenes
			yield return new WaitForSeconds(loadTime);
			Application.LoadLevel("Plan9_Sandbox_L2");
			// Waits twice loadTime (2 seconds at the default of 1) after the load before spawning
			// the level-two manager.
			yield return new WaitForSeconds(loadTime * 2);
			L2_sceneManager = ((GameObject)Instantiate (L2_sceneManagerPrefab, new Vector3 (0, -7, 0), transform.rotation));
			L2_sceneManager.name = L2_sceneManagerPrefab.name;
			// SetDifficulty is sent before CatchVars. Both methods are looked up by name at run
			// time on the L2SceneManager component.
			UnityRuntimeServices.Invoke (L2_sceneManager.gameObject.GetComponent ("L2SceneManager"), "SetDifficulty", new object[]{difficulty}, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke (L2_sceneManager.gameObject.GetComponent ("L2SceneManager"), "CatchVars", new object[]{score, lives, health, shields, shots, hits, misses, accuracy}, typeof(MonoBehaviour));
		}
	}
}
