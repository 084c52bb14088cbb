/*
 * Keeps prefab references for asteroids, a crystal, an astronaut, ships, a satellite, a silo and
 * the planets and sun, each with a matching private model field. Its Start finds the object tagged
 * GameManager and keeps it in gameManager.
 */
using UnityEngine;

[System.Serializable]
public partial class L1Spawner : MonoBehaviour {
	/// <summary>
	/// Public fields are serialized by Unity, so these prefabs are assigned in the Inspector.
	/// </summary>
	public GameObject asteroidA;
	public GameObject asteroidB;
	public GameObject asteroidC;
	public GameObject asteroidD;
	public GameObject crystal;
	public GameObject astronaut;
	public GameObject spaceShipA;
	public GameObject spaceShipB;
	public GameObject satellite;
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
	/// <summary>
	/// Unity does not serialize these private fields, so they start null on each instance.
	/// </summary>
	private GameObject asteroidAModel;
	private GameObject asteroidBModel;
	private GameObject asteroidCModel;
	private GameObject asteroidDModel;
	private GameObject crystalModel;
	private GameObject astronautModel;
	private GameObject spaceShipAModel;
	private GameObject spaceShipBModel;
	private GameObject satelliteModel;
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
	private GameObject[] manager;
	/// <summary>
	/// Start overwrites any value assigned here in the Inspector.
	/// </summary>
	public GameObject gameManager;
	public void Start () {
		manager = GameObject.FindGameObjectsWithTag("GameManager");
		// If no object carries the tag, the array is empty and this index throws
		// IndexOutOfRangeException, so a tagged object must be active in the scene when Start
		// runs.
		gameManager = manager[0];
	}
}
