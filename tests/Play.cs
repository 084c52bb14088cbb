using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the host's scenes and plays them the way a player does. The engine stand-in is global,
/// so every test starts it anew.
/// </summary>
public abstract class Play
{
	static readonly string[] EnemyTags = { "largeAsteroid", "smallAsteroid", "crystal", "fooFighter", "airplane", "alienShipA", "alienShipB", "astronaut", "rocket", "satellite" };

	protected Play()
	{
		Host.Placeholders.Register();
		// The wave gate's counters are static and outlive a run, as they would in one Unity session.
		GameManager.reqs = 0;
		GameManager.phase = 0;
		UnityEngine.Random.seed = 3;
	}

	protected static GameObject[] Tagged(string tag) => GameObject.FindGameObjectsWithTag(tag);
	protected static GameObject Manager => Tagged("GameManager")[0];
	protected static GameObject Saucer => Tagged("Player")[0];
	protected static GameObject Shield => Tagged("shields").Last();
	protected static L1Spawner Spawner => Engine.Objects.Select(o => o.GetComponent<L1Spawner>()).First(s => s != null);
	protected static bool Shows(string text) => Engine.Drawn.Contains(text);
	protected static int Count(string namePrefix) => Engine.Objects.Count(o => o.name.StartsWith(namePrefix));
	protected static GameObject Named(string name) => Engine.Objects.First(o => o.name == name);

	/// <summary>Intro, then the menu's button, then the fade-in: control is on and the first wave is a second away.</summary>
	protected static void StartLevel1(string difficulty = "Easy")
	{
		Engine.Start("Intro");
		Engine.Run(5.1f);
		Engine.ClickButton(difficulty);
		Engine.Frame();
		Engine.Run(6.1f);
	}

	protected static void WaitForWave()
	{
		int phase = GameManager.phase;
		for (int i = 0; i < 300 && GameManager.phase == phase; i++)
			Engine.Frame();
		Engine.Run(0.1f);
	}

	/// <summary>A shot of the saucer's own bullet, put where the target is.</summary>
	protected static void Shoot(GameObject target) =>
		UnityEngine.Object.Instantiate(Saucer.GetComponent<WB_PlayerScript2>().bullet, target.transform.position, Quaternion.identity);

	protected static GameObject Place(Object prefab, Vector3 position) =>
		(GameObject)UnityEngine.Object.Instantiate(prefab is Component c ? c.gameObject : prefab, position, Quaternion.identity);

	protected static void ShootEverything()
	{
		foreach (string tag in EnemyTags)
			foreach (GameObject enemy in Tagged(tag))
				Shoot(enemy);
		Engine.Run(0.5f);
	}

	protected static void PlayUntilPhase(int phase)
	{
		for (int i = 0; i < 1000 && GameManager.phase < phase; i++)
			ShootEverything();
	}

	/// <summary>Empties the shield through the GameManager, so the saucer itself can be hit.</summary>
	protected static void DropShield()
	{
		Manager.SendMessage("ShieldDamage", 100);
		Engine.Frame();
	}
}
