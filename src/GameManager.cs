/*
 * Runs the game flow from a manager object that survives scene loads: a timed splash that opens
 * the main menu, difficulty selection that starts level one, and per-frame checks of health,
 * shields, lives, accuracy and enemy counts. It also runs the wave loop that carries play from
 * level one into level two. Other objects report events through public methods such as AddScore,
 * SubtractDamage and trackHits, which take object arguments and convert them. The stats sit in
 * static fields, so every instance shares them and they outlive scene loads. levelPhase reads the
 * enemy count that the level's update method rebuilds each frame, so a wave starts only when no
 * tagged enemy is left.
 */
using System.Collections;
using UnityEngine;

public class GameManager : MonoBehaviour
{
	/// <summary>
	/// Read only by NextLevel and set by SetDifficulty; the HUD and the spawner use difficultyLevel
	/// instead.
	/// </summary>
	string difficulty = "null";
	
	public int currentLevel;
	public GameObject playerPrefab;
	public GameObject shieldPrefab;
	public ParticleSystem starfieldPrefab;
	public GameObject level1Spawner;
	public GameObject rocket;
	public GameObject airplane;
	GameObject playerModel;
	GameObject playerShield;
	ParticleSystem starfieldModel;
	GameObject level1SpawnerModel;
	GameObject rocketModel;
	GameObject airplaneModel;
	
	[System.NonSerialized]
	public static int playerLives = 3;
	[System.NonSerialized]
	public static float playerHealth = 100.0f;
	[System.NonSerialized]
	public static float shieldHealth = 100.0f;
	
	[System.NonSerialized]
	public static int score;
	[System.NonSerialized]
	public static float shotsFired;
	[System.NonSerialized]
	public static float hits;
	[System.NonSerialized]
	public static float misses;
	[System.NonSerialized]
	public static float accuracy;
	
	string currentPlanet;
	
	GameObject[] largeAsteroids;
	GameObject[] smallAsteroids;
	GameObject[] crystals;
	GameObject[] fooFighters;
	GameObject[] airplanes;
	GameObject[] alienShips;
	GameObject[] astronauts;
	GameObject[] rockets;
	GameObject[] satellites;
	
	/// <summary>
	/// Rebuilt every frame by the level's update method from tagged objects; levelPhase needs it at
	/// zero before spawning.
	/// </summary>
	int totalEnemies;
	
	bool paused;
	string difficultyLevel = "null";
	
	/// <summary>
	/// Wave counter for level one: levelPhase raises it from 0 to 15 one wave at a time, then to 16
	/// for the closing spawn.
	/// </summary>
	[System.NonSerialized]
	public static int phase;
	bool fadingMusic;
	bool endScene1;
	
	/// <summary>
	/// Count of pending levelPhase calls; overlapping calls use it so that only one of them acts.
	/// </summary>
	[System.NonSerialized]
	public static int reqs;
	
	public void Awake() {
		// Keeping this object across Application.LoadLevel is what lets coroutines such as
		// Scene1Start and levelPhase go on after the scene they started in is replaced.
		DontDestroyOnLoad(transform.gameObject);
	}
	
	public IEnumerator Start()
	{
		Screen.showCursor = false;
		// Splash timing: three seconds, a camera fade, then two more seconds before the menu scene
		// loads.
		yield return new WaitForSeconds(3);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2);
		Application.LoadLevel("MainMenu");
		Screen.showCursor = true;
		endScene1 = false;
	}
	
	/// <summary>
	/// currentLevel picks the per-frame routine; 0 means a menu or other non-play scene, so nothing
	/// runs.
	/// </summary>
	public void Update() {
		if (currentLevel == 0)
			return;
		
		if (currentLevel == 1) {
			
			Scene1Update();
			
			if (fadingMusic == false)
				GetComponent<AudioSource>().volume = 1.0f;
			// Lowers volume by 0.5 per frame while it is above 0.1, so 1.0 becomes 0.5 and then
			// 0.0 in two frames.
			if (fadingMusic == true) {
				if (GetComponent<AudioSource>().volume > 0.1f) {
					GetComponent<AudioSource>().volume -= 0.5f;
				}
			}
			
		}
		
		if (currentLevel == 2) {
			
			Scene2Update();
			
			if (fadingMusic == false)
				GetComponent<AudioSource>().volume = 1.0f;
			if (fadingMusic == true) {
				if (GetComponent<AudioSource>().volume > 0.1f) {
					GetComponent<AudioSource>().volume -= 0.5f;
				}
			}
			
		}
		
	}
	
	/// <summary>
	/// The four named settings all start the same level; "null" and any unknown string are stored
	/// and shown on the HUD but start nothing.
	/// </summary>
	public void Difficulty(string setting) {
		difficultyLevel = setting;
		
		
		if (setting == "null") {}
		
		
		else if (setting == "Easy") {
			StartCoroutine(Scene1Start());
		}
		
		else if (setting == "Normal") {
			StartCoroutine(Scene1Start());
		}
		
		else if (setting == "Hard") {
			StartCoroutine(Scene1Start());
		}
		
		else if (setting == "Madness") {
			StartCoroutine(Scene1Start());
		}
	}
	
	/// <summary>
	/// Restores Time.timeScale to 1 so a game quit from the pause menu does not leave the next
	/// scene frozen. Stops this manager's waiting coroutines, so a level end or wave check that was
	/// pending does not run on at the menu, and clears the wave checks they had counted.
	/// </summary>
	public void ResetGame() {
		StopAllCoroutines();
		reqs = 0;
		fadingMusic = true;
		Camera.main.SendMessage("fadeOut");
		// Zero makes Update return early and stops OnGUI from drawing the HUD or the pause menu.
		currentLevel = 0;
		Application.LoadLevel("MainMenu");
		fadingMusic = false;
		GetComponent<AudioSource>().Stop();
		GetComponent<AudioSource>().volume = 1.0f;
		paused = false;
		endScene1 = false;
		Time.timeScale = 1;
	}
	
	/// <summary>
	/// Returns to the menu like ResetGame but leaves running coroutines, reqs and Time.timeScale as
	/// they are, and shows the cursor.
	/// </summary>
	public void EndGame() {
		fadingMusic = true;
		Camera.main.SendMessage("fadeOut");
		currentLevel = 0;
		Application.LoadLevel("MainMenu");
		paused = false;
		fadingMusic = false;
		GetComponent<AudioSource>().Stop();
		GetComponent<AudioSource>().volume = 1.0f;
		endScene1 = false;
		Screen.showCursor = true;
	}
	
	public void levelChange(object score, object lives, object health, object shields, object shots, object hits, object misses, object accuracy, object difficulty) {

	}
	
	/// <summary>
	/// Draws the HUD while playing and the two-button pause menu while paused; nothing is drawn at
	/// level 0.
	/// </summary>
	public void OnGUI() {	
		if (paused == false && currentLevel > 0) {		
			GUI.Label(new Rect(10, 10, 300, 25), "Score: " + score);
			GUI.Label(new Rect(10, 25, 300, 25), "Lives: " + playerLives);
			GUI.Label(new Rect(10, 40, 300, 25), "Health: " + playerHealth);
			GUI.Label(new Rect(10, 55, 300, 25), "Shields: " + shieldHealth);
			GUI.Label(new Rect(10, 70, 300, 25), "Difficulty: " + difficultyLevel);
			GUI.Label(new Rect(10, 85, 300, 25), "Enemies: " + totalEnemies);
			GUI.Label(new Rect(10, 100, 300, 25), "Total Shots: " + shotsFired);
			GUI.Label(new Rect(10, 115, 300, 25), "Accuracy: " + accuracy + "%");
			GUI.Label(new Rect(10, 130, 300, 25), "Planet: " + currentPlanet);
		}
		
		if (paused == true && currentLevel > 0) {
			// Buttons are a quarter of the screen wide and centred; at 1920x1080 this one sits at
			// x 960-240=720, y 540-162=378, size 480x81, and Quit Game 108 pixels lower at y 486.
			if (GUI.Button(new Rect((Screen.width/2 - 0.125f * Screen.width), (Screen.height/2 - 0.15f * Screen.height), 0.25f * Screen.width, 0.075f * Screen.height), "Return to Game")) {
				PauseGame();
			}
			if (GUI.Button(new Rect((Screen.width/2 - 0.125f * Screen.width), (Screen.height/2 - 0.05f * Screen.height), 0.25f * Screen.width, 0.075f * Screen.height), "Quit Game")) {
				ResetGame();
			}
		}
	}
	
	public void PlanetName(object planet) {
		// A non-string argument throws InvalidCastException at this cast.
		currentPlanet = (string)planet;
	}
	
	#region //Scene 1
	
	/// <summary>
	/// Loads the level scene, waits a second so objects created next land in the new scene, spawns
	/// starfield, player, shield and spawner, resets all stats, then after a fade hands control to
	/// the player and starts the wave loop.
	/// </summary>
	public IEnumerator Scene1Start() {
		Application.LoadLevel("Plan9_Level-001");
		yield return new WaitForSeconds(1);
		endScene1 = false;
		starfieldModel = (ParticleSystem)Instantiate(starfieldPrefab, new Vector3(0.0f, 0.000001499289f, 12.57695f), Quaternion.Euler(270,0,0));
		phase = 0;
		playerModel = (GameObject)Instantiate(playerPrefab, new Vector3(0.0f, 4.0f, 0.0f), Quaternion.Euler(289,180,180));
		// Sends Control 2, the value PauseGame sends on pausing, before the fade-in; Control 1
		// follows once the fade is done.
		playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Control", 2);
		playerShield = (GameObject)Instantiate(shieldPrefab, new Vector3(0.0f, 4.0f, 0.0f), transform.rotation);
		level1SpawnerModel = (GameObject)Instantiate(level1Spawner, new Vector3(0.0f, -9.0f, 0.0f), transform.rotation);
		currentLevel = 1;
		fadingMusic = false;
		GetComponent<AudioSource>().volume = 1.0f;
		GetComponent<AudioSource>().Play();
		Screen.showCursor = false;
		score = 0;
		playerLives = 3;
		playerHealth = 100.0f;
		shieldHealth = 100.0f;
		accuracy = 0;
		hits = 0;
		misses = 0;
		shotsFired = 0;
		
		yield return new WaitForSeconds(1);
		
		starfieldModel.Play();
		
		Camera.main.SendMessage("fadeIn");
		yield return new WaitForSeconds(4);
	
		playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("LevelChange", 1);		
		playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Control", 1);
		
		StartCoroutine(levelPhase());
	}
	
	public void Scene1Update() {		
		// Counts every tagged enemy each frame; the two alien ship tags use locals because only
		// their lengths are needed.
		largeAsteroids = GameObject.FindGameObjectsWithTag("largeAsteroid");
		smallAsteroids = GameObject.FindGameObjectsWithTag("smallAsteroid");
		crystals = GameObject.FindGameObjectsWithTag("crystal");
		fooFighters = GameObject.FindGameObjectsWithTag("fooFighter");
		airplanes = GameObject.FindGameObjectsWithTag("airplane");
		GameObject[] alienShipsA = GameObject.FindGameObjectsWithTag("alienShipA");
		GameObject[] alienShipsB = GameObject.FindGameObjectsWithTag("alienShipB");
		astronauts = GameObject.FindGameObjectsWithTag("astronaut");
		rockets = GameObject.FindGameObjectsWithTag("rocket");
		satellites = GameObject.FindGameObjectsWithTag("satellite");
		
		totalEnemies = largeAsteroids.Length + smallAsteroids.Length + crystals.Length + fooFighters.Length + airplanes.Length + alienShipsA.Length + alienShipsB.Length + astronauts.Length + rockets.Length + satellites.Length;
		
		if (playerHealth >= 100)
			playerHealth = 100;
		// A life is lost when health reaches zero; on the last life the lose scene loads and
		// ResetGame returns to the menu.
		if (playerHealth <= 0) {
			playerHealth = 0;
			playerLives -= 1;
			if (playerLives <= 0) {
				playerLives = 0;
				Application.LoadLevel("LoseScreen");
				Screen.showCursor = true;
				var tempScore = score;
				score = 0;
				print("Final score: " + tempScore);
				print("Score reset to: " + score);
				playerLives = 3;
				playerHealth = 100.0f;
				shieldHealth = 100.0f;
				ResetGame();
			}
			playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Respawn");
			playerHealth = 100;
		}
		if (shieldHealth >= 100)
			shieldHealth = 100;
		if (shieldHealth <= 0) {
			shieldHealth = 0;
			playerShield.gameObject.GetComponent("ShieldScript").SendMessage("Disable");
		}
		// Only updated once there is a hit, so before the first hit accuracy keeps its reset value
		// of 0; 3 hits from 12 shots gives 25.
		if (hits > 0) {
			accuracy = (hits/shotsFired) * 100;
		}
		// Update still runs when Time.timeScale is 0, so Escape can resume as well as pause.
		if (Input.GetKeyUp(KeyCode.Escape))
			PauseGame();
	}	
	
	/// <summary>
	/// Each call raises reqs, waits a second, then lowers it if another call is pending; with two
	/// overlapping calls reqs goes 1, 2, the first resumes to 1 and acts and sets 0, and the second
	/// finds 0 and does nothing.
	/// </summary>
	public IEnumerator levelPhase() {
		reqs += 1;
		yield return new WaitForSeconds(1);
		if (reqs > 1)
			reqs -= 1;
		
		// Both branches require currentLevel 1, so the call started from Scene2Start runs neither
		// branch.
		if (reqs == 1 && currentLevel == 1 && totalEnemies == 0 && phase < 15) {
			phase += 1;
			L1Spawner spawner = level1SpawnerModel.gameObject.GetComponent<L1Spawner>();
			spawner.StartCoroutine(spawner.Spawn(currentLevel, phase, difficultyLevel));
			reqs = 0;
		}
		
		else if (reqs == 1 && currentLevel == 1 && totalEnemies == 0 && phase == 15) {
			playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Control", 3);
			endScene1 = true;
			playerShield.gameObject.GetComponent("ShieldScript").SendMessage("Disable");
			phase += 1;
			L1Spawner spawner = level1SpawnerModel.gameObject.GetComponent<L1Spawner>();
			spawner.StartCoroutine(spawner.Spawn(currentLevel, phase, difficultyLevel));
			reqs = 0;
			yield return new WaitForSeconds(6);
			Camera.main.SendMessage("fadeOut");
			Application.LoadLevel("Plan9_Sandbox_L2");
			yield return new WaitForSeconds(2);
			currentLevel = 2;
			Scene2Start();
		}
	}
	
	public void AddScore(object points) {
		// Convert accepts boxed numbers or numeric strings; the result is not clamped here.
		score += System.Convert.ToInt32(points);
	}
	
	public void SubtractDamage(object damage) {
		playerHealth -= System.Convert.ToSingle(damage);
	}
	
	public void AddHealth(object health) {
		// Health can pass 100 here, for example 90 + 25 = 115, until the next level update clamps
		// it back to 100.
		playerHealth += System.Convert.ToSingle(health);
	}
	
	public void ShieldDamage(object damage) {
		shieldHealth -= System.Convert.ToSingle(damage);
	}
	
	public void ShieldRenew(object shields) {
		// A depleted shield was disabled by Scene1Update, so a new one is created at the player
		// before the amount is added; after clamping to 0, a renew of 30 gives 30.
		if (shieldHealth <= 0)
			playerShield = (GameObject)Instantiate(shieldPrefab, playerModel.transform.position, transform.rotation);
		shieldHealth += System.Convert.ToSingle(shields);
	}
	public void ShieldActivate() {
		shieldHealth = 100;
	}
	
	public void AddLives() {
		playerLives += 1;
	}
	
	public void trackHits(object trigger) {
		// Equals on boxed values also compares type, so a boxed int 2 counts as a shot but a float
		// 2.0 matches none of the three cases.
		if (Equals(trigger, 2))
			shotsFired += 1;
		if (Equals(trigger, 1))
			hits += 1;
		if (Equals(trigger, 0))
			misses += 1;
	}
	
	/// <summary>
	/// Stats are copied before the four-second wait, so changes made during the wait are not passed
	/// on.
	/// </summary>
	public IEnumerator NextLevel() {
		int finalScore = score;
		int finalLives = playerLives;
		float finalHealth = playerHealth;
		float finalShields = shieldHealth;
		float finalShots = shotsFired;
		float finalHits = hits;
		float finalMisses = misses;
		float finalAccuracy = accuracy;
		
		yield return new WaitForSeconds(4);
		// Passes the stats in the same order CatchVars reads them, plus the difficulty string.
		levelChange(finalScore, finalLives, finalHealth, finalShields, finalShots, finalHits, finalMisses, finalAccuracy, difficulty);
		Camera.main.SendMessage("fadeOut");
		endScene1 = false;
	}

	/// <summary>
	/// Loads the win scene, logs and zeroes the score, and restores lives, health and shields to
	/// their starting values.
	/// </summary>
	public void Scene1EndGame() {
		
		Camera.main.SendMessage("fadeOut");
		Application.LoadLevel("WinScreen");
		endScene1 = false;
		Screen.showCursor = true;
		var tempScore = score;
		score = 0;
		print("Final score: " + tempScore);
		print("Score reset to: " + score);
		
		playerLives = 3;
		playerHealth = 100.0f;
		shieldHealth = 100.0f;
	}

	/// <summary>
	/// Clears the stats, then leaves the rest of the return to the menu to ResetGame.
	/// </summary>
	public void Scene1Reset() {
		fadingMusic = true;
		Screen.showCursor = true;
		score = 0;
		playerLives = 3;
		playerHealth = 100.0f;
		shieldHealth = 100.0f;
		Application.LoadLevel("MainMenu");
		GetComponent<AudioSource>().Stop();
		endScene1 = false;
		ResetGame();
	}
	
	public void StarfieldStop() {
		// Stop ends emission and Clear removes particles already alive, so the starfield vanishes
		// at once.
		starfieldModel.Stop();
		starfieldModel.Clear();
	}
	public void SetDifficulty(string level) {
		difficulty = level;
	}
	
	/// <summary>
	/// Toggles pause; a time scale of 0 also holds every WaitForSeconds in this class's coroutines
	/// until play resumes.
	/// </summary>
	public void PauseGame() {
		if (paused == false) {
			paused = true;
			Screen.showCursor = true;
			Time.timeScale = 0;
			playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Control", 2);
		}
		else {
			paused = false;
			Screen.showCursor = false;
			Time.timeScale = 1;
			// After level one's final wave, endScene1 is true, so resuming gives back Control 3
			// rather than normal control.
			if (endScene1 == false)
				playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Control", 1);
			else if (endScene1 == true)
				playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Control", 3);
		}
	}
	#endregion
	#region //Scene 2
	/// <summary>
	/// Called from levelPhase after the second scene loads: places a new player, tells the camera
	/// to find it, adds the airplane, fades in and gives the player Control 4.
	/// </summary>
	public void Scene2Start() {
		GetComponent<AudioSource>().Stop();
		Screen.showCursor = false;
		phase = 0;
		endScene1 = false;
		playerModel = (GameObject)Instantiate(playerPrefab, new Vector3(0.0f, 2.0f, 4.0f), Quaternion.Euler(289,180,180));
		playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("LevelChange", 2);
		playerModel.renderer.enabled = false;
		Camera.main.SendMessage("FindPlayer");
		airplaneModel = (GameObject)Instantiate(airplane, new Vector3(-12.0f, -0.75f, -2.5f), Quaternion.Euler(0, -90, 0)); 
		
		Camera.main.SendMessage("fadeIn");
		GetComponent<AudioSource>().Play();
		
		Camera.main.SendMessage("TextToggle");
		playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Control", 4);
		playerModel.renderer.enabled = true;
		
		StartCoroutine(levelPhase());
	}
	
	public void Scene2Update() {
		airplanes = GameObject.FindGameObjectsWithTag("airplane");
		rockets = GameObject.FindGameObjectsWithTag("rocket");
		
		// Only airplanes and rockets count as enemies in this level.
		totalEnemies = airplanes.Length + rockets.Length;
		
		if (playerHealth >= 100)
			playerHealth = 100;
		if (playerHealth <= 0) {
			playerHealth = 0;
			playerLives -= 1;
			if (playerLives <= 0) {
				playerLives = 0;
				Application.LoadLevel("LoseScreen");
				Screen.showCursor = true;
				ResetGame();
				score = 0;
				playerLives = 3;
				playerHealth = 100.0f;
				shieldHealth = 100.0f;
			}
			playerModel.gameObject.GetComponent("WB_PlayerScript2").SendMessage("Respawn");
			playerHealth = 100;
		}
		// Only the upper clamp applies here, with no lower clamp or Disable call, so ShieldDamage
		// can take the value below zero.
		if (shieldHealth >= 100)
			shieldHealth = 100;
		if (hits > 0) {
			accuracy = (hits/shotsFired) * 100;
		}
		if (Input.GetKeyUp(KeyCode.Escape))
			PauseGame();
			
	}
	
	/// <summary>
	/// Overwrites every stat from the boxed values, in the order NextLevel hands them to
	/// levelChange.
	/// </summary>
	public void CatchVars(object startScore, object startLives, object startHealth, object startShields, object startShots, object startHits, object startMisses, object startAccuracy) {
		score = System.Convert.ToInt32(startScore);
		playerLives = System.Convert.ToInt32(startLives);
		playerHealth = System.Convert.ToSingle(startHealth);
		shieldHealth = System.Convert.ToSingle(startShields);
		shotsFired = System.Convert.ToSingle(startShots);
		hits = System.Convert.ToSingle(startHits);
		misses = System.Convert.ToSingle(startMisses);
		accuracy = System.Convert.ToSingle(startAccuracy);
	}
	#endregion
}
