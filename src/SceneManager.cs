/*
 * Runs one level: Start resets the shared static player stats and spawns the starfield, player and
 * shield, then starts the phase coroutine. Each frame, Update counts the tagged enemy objects and
 * keeps health and shields within 0 to 100. It also handles losing a life, respawning, the move to
 * the lose screen, and the accuracy figure. Other scripts change this state through the public
 * methods, which take boxed values and combine them with Boo runtime operators. Their effects are
 * clamped and checked on the next Update. Static fields keep their values across scene loads, so
 * Start sets them again.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public partial class SceneManager : MonoBehaviour
{
	public int minAsteroids;

	public int maxAsteroids;

	public GameObject playerPrefab;

	public GameObject shieldPrefab;

	public GameObject asteroidA;

	public GameObject asteroidB;

	public GameObject asteroidC;

	public GameObject asteroidD;

	public GameObject crystal;

	public GameObject astronaut;

	public GameObject spaceShipA;

	public GameObject spaceShipB;

	public GameObject satellite;

	public GameObject rocket;

	public GameObject airplane;

	public GameObject fooFighter;

	public GameObject siloPrefab;

	public GameObject plutoPrefab;

	public GameObject neptunePrefab;

	public GameObject uranusPrefab;

	public GameObject saturnPrefab;

	public GameObject jupiterPrefab;

	public GameObject marsPrefab;

	public GameObject moonPrefab;

	public GameObject earthPrefab;

	public GameObject bigEarthPrefab;

	public GameObject venusPrefab;

	public GameObject mercuryPrefab;

	public GameObject sunPrefab;

	public ParticleSystem starfieldPrefab;

	private GameObject playerModel;

	private GameObject playerShield;

	private GameObject asteroidAModel;

	private GameObject asteroidBModel;

	private GameObject asteroidCModel;

	private GameObject asteroidDModel;

	private GameObject crystalModel;

	private GameObject astronautModel;

	private GameObject spaceShipAModel;

	private GameObject spaceShipBModel;

	private GameObject satelliteModel;

	private GameObject rocketModel;

	private GameObject airplaneModel;

	private GameObject fooFighterModel;

	private GameObject siloModel;

	private GameObject plutoModel;

	private GameObject neptuneModel;

	private GameObject uranusModel;

	private GameObject saturnModel;

	private GameObject jupiterModel;

	private GameObject marsModel;

	private GameObject moonModel;

	private GameObject earthModel;

	private GameObject bigEarthModel;

	private GameObject venusModel;

	private GameObject mercuryModel;

	private GameObject sunModel;

	private ParticleSystem starfieldModel;

	private string difficulty;

	/// <summary>
	/// Shared lives count, read and changed by Update, AddLives and the game-over reset, which puts
	/// it back to 3.
	/// </summary>
	[System.NonSerialized]
	public static int playerLives = 3;

	[System.NonSerialized]
	public static float playerHealth = 100f;

	[System.NonSerialized]
	public static float shieldHealth = 100f;

	/// <summary>
	/// Of the final-result fields, only finalScore is written here, when the game is lost.
	/// </summary>
	[System.NonSerialized]
	public static int finalScore;

	[System.NonSerialized]
	public static int finalLives;

	[System.NonSerialized]
	public static int finalHealth;

	[System.NonSerialized]
	public static int finalShields;

	[System.NonSerialized]
	public static int finalAccuracy;

	[System.NonSerialized]
	public static int score;

	/// <summary>
	/// These counters are floats, so the accuracy division in Update is not cut down to an integer.
	/// </summary>
	[System.NonSerialized]
	public static float shotsFired;

	[System.NonSerialized]
	public static float hits;

	[System.NonSerialized]
	public static float misses;

	[System.NonSerialized]
	public static float accuracy;

	/// <summary>
	/// Wave counter that levelPhase raises by one at a time, stopping once it reaches 16.
	/// </summary>
	[System.NonSerialized]
	public static int phase;

	/// <summary>
	/// Counts pending levelPhase requests, so that only one request can advance the phase.
	/// </summary>
	[System.NonSerialized]
	public static int reqs;

	private string currentPlanet;

	private GameObject[] largeAsteroids;

	private GameObject[] smallAsteroids;

	private GameObject[] crystals;

	private GameObject[] fooFighters;

	private GameObject[] airplanes;

	private GameObject[] alienShips;

	private GameObject[] astronauts;

	private GameObject[] rockets;

	private GameObject[] satellites;

	/// <summary>
	/// Rebuilt every frame by Update; levelPhase only advances the phase when it is zero.
	/// </summary>
	private int totalEnemies;

	private bool paused;

	private GameObject[] manager;

	public GameObject gameManager;

	public SceneManager()
	{
		minAsteroids = 1;
		maxAsteroids = 10;
		difficulty = "null";
	}

	public virtual void Start()
	{
		// Takes the first object tagged GameManager; an empty result makes the index throw.
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		gameManager = manager[0];
		score = 0;
		playerLives = 3;
		playerHealth = 100f;
		shieldHealth = 100f;
		accuracy = 0f;
		hits = 0f;
		misses = 0f;
		shotsFired = 0f;
		Screen.showCursor = false;
		Camera.main.SendMessage("fadeIn");
		phase = 0;
		starfieldModel = (ParticleSystem)UnityEngine.Object.Instantiate(starfieldPrefab, new Vector3(0f, 1.499289E-06f, 12.57695f), Quaternion.Euler(270f, 0f, 0f));
		starfieldModel.Play();
		playerModel = (GameObject)UnityEngine.Object.Instantiate(playerPrefab, new Vector3(0f, 4f, 0f), Quaternion.Euler(289f, 180f, 180f));
		playerShield = (GameObject)UnityEngine.Object.Instantiate(shieldPrefab, new Vector3(0f, 4f, 0f), base.transform.rotation);
		// Calls LevelChange(1) and then Control(1) by name on the player's WB_PlayerScript2
		// component, bound at runtime.
		UnityRuntimeServices.Invoke(playerModel.gameObject.GetComponent("WB_PlayerScript2"), "LevelChange", new object[1] { 1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(playerModel.gameObject.GetComponent("WB_PlayerScript2"), "Control", new object[1] { 1 }, typeof(MonoBehaviour));
		StartCoroutine_Auto(levelPhase());
	}

	public virtual void Update()
	{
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
		// Sum of every tracked tag, e.g. 2 large asteroids, 3 small ones and 1 rocket give 6.
		totalEnemies = Extensions.get_length(largeAsteroids) + Extensions.get_length(smallAsteroids) + Extensions.get_length(crystals) + Extensions.get_length(fooFighters) + Extensions.get_length(airplanes) + Extensions.get_length(alienShipsA) + Extensions.get_length(alienShipsB) + Extensions.get_length(astronauts) + Extensions.get_length(rockets) + Extensions.get_length(satellites);
		// Caps health after heals; e.g. health 90 followed by AddHealth(30) reaches 120 and is set
		// back to 100 here.
		if (!(playerHealth < 100f))
		{
			playerHealth = 100f;
		}
		// At zero or below, one life is lost and health goes back to 100 after the respawn call.
		if (!(playerHealth > 0f))
		{
			playerHealth = 0f;
			playerLives--;
			// Game over: loads LoseScreen, saves the score into finalScore, resets the statics for
			// the next run and calls Reset on the GameManager component.
			if (playerLives <= 0)
			{
				playerLives = 0;
				Application.LoadLevel("LoseScreen");
				Screen.showCursor = true;
				finalScore = score;
				score = 0;
				print(RuntimeServices.op_Addition("Final score: ", finalScore));
				print(RuntimeServices.op_Addition("Score reset to: ", score));
				playerLives = 3;
				playerHealth = 100f;
				shieldHealth = 100f;
				UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "Reset", new object[0], typeof(MonoBehaviour));
			}
			// Runs on every life lost, including the game-over case just handled.
			UnityRuntimeServices.Invoke(playerModel.gameObject.GetComponent("WB_PlayerScript2"), "Respawn", new object[0], typeof(MonoBehaviour));
			playerHealth = 100f;
		}
		if (!(shieldHealth < 100f))
		{
			shieldHealth = 100f;
		}
		// While shields stay at zero, the shield's Disable method is called again on every frame.
		if (!(shieldHealth > 0f))
		{
			shieldHealth = 0f;
			UnityRuntimeServices.Invoke(playerShield.gameObject.GetComponent("ShieldScript"), "Disable", new object[0], typeof(MonoBehaviour));
		}
		// Recomputed only after the first hit, e.g. 3 hits out of 12 shots gives 25.
		if (!(hits <= 0f))
		{
			accuracy = hits / shotsFired * 100f;
		}
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			PauseGame();
		}
	}

	/// <summary>
	/// Registers a request, waits one second, then removes any extra requests. With exactly one
	/// request left, no enemies and phase below 16, it raises phase, starts Spawn with that phase
	/// and 2, and clears reqs.
	/// </summary>
	public virtual IEnumerator levelPhase()
	{
		reqs++;
		yield return new WaitForSeconds(1f);
		if (reqs > 1)
		{
			reqs--;
		}
		if (reqs == 1 && totalEnemies == 0 && phase < 16)
		{
			phase++;
			StartCoroutine_Auto(Spawn(phase, 2));
			reqs = 0;
		}
	}

	/// <summary>
	/// The boxed value is added to the score with Boo's runtime operator and unboxed as an int.
	/// </summary>
	public virtual void AddScore(object points)
	{
		score = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", score, points));
	}

	public virtual void SubtractDamage(object damage)
	{
		// Only lowers health; Update then clamps it and deals with any life loss on the next
		// frame.
		playerHealth = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", playerHealth, damage));
	}

	public virtual void AddHealth(object health)
	{
		playerHealth = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", playerHealth, health));
	}

	public virtual void ShieldDamage(object damage)
	{
		shieldHealth = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", shieldHealth, damage));
	}

	/// <summary>
	/// If the shield is used up, a new shield object is made at the player's position before the
	/// points are added; e.g. shields 0 with ShieldRenew(50) gives a new shield at 50.
	/// </summary>
	public virtual void ShieldRenew(object shields)
	{
		if (!(shieldHealth > 0f))
		{
			playerShield = (GameObject)UnityEngine.Object.Instantiate(shieldPrefab, playerModel.transform.position, base.transform.rotation);
		}
		shieldHealth = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", shieldHealth, shields));
	}

	/// <summary>
	/// Refills shield health only and does not create a new shield object.
	/// </summary>
	public virtual void ShieldActivate()
	{
		shieldHealth = 100f;
	}

	/// <summary>
	/// Has no upper limit, unlike health and shields.
	/// </summary>
	public virtual void AddLives()
	{
		playerLives++;
	}

	/// <summary>
	/// Code 2 counts a shot fired, 1 a hit and 0 a miss; any other value is ignored.
	/// </summary>
	public virtual void trackHits(object trigger)
	{
		if (RuntimeServices.EqualityOperator(trigger, 2))
		{
			shotsFired++;
		}
		if (RuntimeServices.EqualityOperator(trigger, 1))
		{
			hits++;
		}
		if (RuntimeServices.EqualityOperator(trigger, 0))
		{
			misses++;
		}
	}
}
