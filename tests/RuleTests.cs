/*
 * Drives a simulated game through the Play base class: each test starts a level or scene, steps
 * single frames or seconds of game time, places prefabs or sends messages, then asserts on static
 * GameManager fields, tagged objects, drawn labels and the engine's error list. Some tests write
 * GameManager.phase directly to skip ahead. Most tests end with Engine.Errors empty, so any
 * recorded engine error fails them even when the checked values are right.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules, branches and error paths the jobs rest on.</summary>
public class RuleTests : Play
{
	[Fact]
	public void TheWaveGateGivesOneWaveOnlyForAClearFieldAndNonePastFifteen()
	{
		StartLevel1();
		WaitForWave();
		// The first wave's large asteroids still live here, so this levelPhase must leave phase at
		// 1.
		Manager.SendMessage("levelPhase");
		Engine.Run(1.5f);
		Assert.Equal(1, GameManager.phase);

		foreach (GameObject enemy in Tagged("largeAsteroid"))
			Object.Destroy(enemy);
		// Object.Destroy takes effect at the end of a frame, so two frames pass before the gate is
		// asked again.
		Engine.Frame();
		Engine.Frame();
		// Three requests on a clear field still add one wave: phase goes from 1 to 2, not to 4.
		for (int i = 0; i < 3; i++)
			Manager.SendMessage("levelPhase");
		Engine.Run(1.5f);
		Assert.Equal(2, GameManager.phase);

		PlayUntilPhase(3);
		Engine.Run(4);
		// Clearing asteroids and crystals means that a refusal at phase 16 can only come from the
		// phase limit.
		foreach (GameObject o in Engine.Objects.Where(o => o.GetComponent<AsteroidScript1>() != null || o.GetComponent<Crystal>() != null))
			Object.Destroy(o);
		GameManager.phase = 16;
		Engine.Frame();
		Manager.SendMessage("levelPhase");
		Engine.Run(3);
		Assert.Equal(16, GameManager.phase);
		Assert.Empty(Tagged("largeAsteroid"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ACrystalThatBurstsOnTheShieldAsTheLastEnemyStillOpensTheNextWave()
	{
		StartLevel1();
		WaitForWave();
		// The crystal starts away from the saucer so that it outlives the asteroids and is the
		// last enemy left.
		GameObject crystal = Place(Spawner.crystal, new Vector3(-5, -4, 0));
		Shoot(Tagged("largeAsteroid")[0]);
		Engine.Run(0.1f);
		foreach (GameObject small in Tagged("smallAsteroid"))
			Shoot(small);
		Engine.Run(2);
		// With the crystal still alive, the wave does not advance.
		Assert.Equal(1, GameManager.phase);
		// Moving the crystal beside the saucer makes it burst on the shield, which drops to 70.
		crystal.transform.position = Saucer.transform.position + new Vector3(1, 0, 0);
		Engine.Run(0.1f);
		Assert.True(crystal == null);
		Assert.Equal(70, GameManager.shieldHealth);
		Engine.Run(1.5f);
		Assert.Equal(2, GameManager.phase);
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData("Easy", 1)]
	[InlineData("Normal", 2)]
	[InlineData("Hard", 3)]
	[InlineData("Madness", 5)]
	public void PlutosWaveGrowsWithTheDifficulty(string difficulty, int asteroids)
	{
		// Expected large asteroids per difficulty: Easy 1, Normal 2, Hard 3, Madness 5.
		StartLevel1(difficulty);
		WaitForWave();
		Engine.Run(2);
		Assert.Equal(asteroids, Tagged("largeAsteroid").Length);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AnUnknownDifficultyIsOnlyRecordedAndItsWavesHoldNoHazards()
	{
		StartLevel1();
		WaitForWave();
		// A name outside the four above changes only the label; the level stays Plan9_Level-001.
		Manager.SendMessage("Difficulty", "Sideways");
		Engine.Frame();
		Assert.Equal("Plan9_Level-001", Engine.LevelName);
		Assert.Contains("label: Difficulty: Sideways", Engine.Drawn);
		PlayUntilPhase(2);
		Engine.Run(3);
		Assert.Contains("label: Planet: Neptune", Engine.Drawn);
		Assert.Equal(1, Count("neptune"));
		// The next wave shows Neptune with one neptune object and no enemies.
		Assert.Contains("label: Enemies: 0", Engine.Drawn);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AccuracyStaysUntilTheFirstHit()
	{
		StartLevel1();
		Assert.Contains("label: Accuracy: 0%", Engine.Drawn);
		// One shot that hits nothing counts one miss, and the label still reads 0%.
		Engine.Button("Fire1");
		Engine.Frame();
		Engine.Run(1);
		Assert.Equal(1, GameManager.misses);
		Assert.Contains("label: Accuracy: 0%", Engine.Drawn);
	}

	[Fact]
	public void HealthAndShieldsAreCappedAtAHundred()
	{
		StartLevel1();
		// Adding 25 to each stat leaves both at 100, and only one shields-tagged object remains.
		Manager.SendMessage("AddHealth", 25);
		Manager.SendMessage("ShieldRenew", 25);
		Engine.Frame();
		Assert.Equal(100, GameManager.playerHealth);
		Assert.Equal(100, GameManager.shieldHealth);
		Assert.Single(Tagged("shields"));
	}

	[Fact]
	public void PauseHoldsAPendingWaveUntilItResumes()
	{
		StartLevel1();
		WaitForWave();
		Shoot(Tagged("largeAsteroid")[0]);
		Engine.Run(0.1f);
		foreach (GameObject small in Tagged("smallAsteroid"))
			Object.Destroy(small);
		Engine.Press(KeyCode.Escape);
		Engine.Frame();
		// Three paused seconds leave phase at 1; after resuming, 1.1 seconds is enough.
		Engine.Run(3);
		Assert.Equal(1, GameManager.phase);
		Engine.ClickButton("Return to Game");
		Engine.Frame();
		Engine.Run(1.1f);
		Assert.Equal(2, GameManager.phase);
	}

	[Fact]
	public void ACrystalsBurstHurtsByDistance()
	{
		StartLevel1();
		// A burst 1 unit away with the shield up costs the shield 30 and the health nothing.
		Place(Spawner.crystal, Saucer.transform.position + new Vector3(1, 0, 0));
		Engine.Run(0.1f);
		Assert.Equal(70, GameManager.shieldHealth);
		Assert.Equal(100, GameManager.playerHealth);
		// With the shield down, a burst 1.5 units away costs 20 health, and one 2.8 units away
		// costs none.
		DropShield();
		GameObject crystal = Place(Spawner.crystal, Saucer.transform.position + new Vector3(0, -1.5f, 0));
		Engine.Frame();
		Shoot(crystal);
		Engine.Run(0.1f);
		Assert.Equal(80, GameManager.playerHealth);
		crystal = Place(Spawner.crystal, Saucer.transform.position + new Vector3(0, -2.8f, 0));
		Engine.Frame();
		Shoot(crystal);
		Engine.Run(0.1f);
		Assert.Equal(80, GameManager.playerHealth);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ACrystalsBurstReachesRocketsSkipsUntaggedThingsAndPaysAnEarlierBullet()
	{
		StartLevel1();
		Vector3 spot = new Vector3(-4, -2, 0);
		// A bullet is already lying at the spot, so the crystal bursts at once and takes out the
		// rocket 2 units away, for a score of 50.
		Place(Saucer.GetComponent<WB_PlayerScript2>().bullet, spot);
		GameObject crystal = Place(Spawner.crystal, spot);
		GameObject rocket = Place(Spawner.siloPrefab.GetComponent<MissleSiloScript>().rocket, spot + new Vector3(2, 0, 0));
		Engine.Run(0.1f);
		Assert.Empty(Engine.Errors);
		Assert.True(crystal == null);
		Assert.True(rocket == null);
		Assert.Equal(50, GameManager.score);

		crystal = Place(Spawner.crystal, spot);
		// A healthUp pickup at the same spot does not set the crystal off.
		Place(Spawner.asteroidA.GetComponent<AsteroidScript1>().healthUp, spot);
		Engine.Run(0.1f);
		Assert.False(crystal == null);
		// An untagged collider within reach of the burst must cause no error.
		new GameObject("Rock").AddComponent<Collider>().transform.position = Saucer.transform.position + new Vector3(1, 2, 0);
		crystal = Place(Spawner.crystal, Saucer.transform.position + new Vector3(1, 0, 0));
		Engine.Run(0.1f);
		Assert.True(crystal == null);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void QuittingDuringTheLevelEndStaysAtTheMenuAndTheNextGameGetsItsWaves()
	{
		StartLevel1();
		WaitForWave();
		foreach (GameObject enemy in Tagged("largeAsteroid"))
			Object.Destroy(enemy);
		// Starting from phase 15 on a clear field, levelPhase starts the end sequence within 1.1
		// seconds.
		GameManager.phase = 15;
		Engine.Frame();
		Manager.SendMessage("levelPhase");
		Engine.Run(1.1f);
		Assert.True(Saucer.GetComponent<WB_PlayerScript2>().endLevel1);
		// Further levelPhase messages arrive during the end sequence, just before quitting.
		Manager.SendMessage("levelPhase");
		Manager.SendMessage("levelPhase");
		Engine.Press(KeyCode.Escape);
		Engine.Frame();
		Engine.ClickButton("Quit Game");
		Engine.Frame();
		// Nine seconds later the game is still on MainMenu.
		Engine.Run(9);
		Assert.Equal("MainMenu", Engine.LevelName);
		Engine.ClickButton("Easy");
		Engine.Frame();
		Engine.Run(6.1f);
		// A new Easy game still reaches its first wave at phase 1.
		WaitForWave();
		Assert.Equal(1, GameManager.phase);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ControlCodesStartAndStopTheEndSequence()
	{
		StartLevel1();
		// Control code 3 starts the end sequence: the saucer shrinks and sinks below y 4.
		Saucer.SendMessage("Control", 3);
		Engine.Run(1);
		var saucer = Saucer.GetComponent<WB_PlayerScript2>();
		Assert.True(saucer.endLevel1);
		Assert.True(Saucer.transform.localScale.x < 1);
		Assert.True(Saucer.transform.position.y < 4);
		// Control code 4 stops the sequence, and the saucer then ignores Horizontal input.
		Saucer.SendMessage("Control", 4);
		Vector3 stopped = Saucer.transform.position;
		Engine.Axis("Horizontal", 1);
		Engine.Run(0.5f);
		Assert.False(saucer.endLevel1);
		Assert.Equal(stopped, Saucer.transform.position);
	}

	[Fact]
	public void EnemiesThatTakeTwoHitsScoreAndShootAtTheSaucer()
	{
		StartLevel1();
		// Each of the three ships must aim a shot at the saucer, survive one hit, die on the
		// second, and add 25.
		foreach (GameObject prefab in new[] { Spawner.spaceShipA, Spawner.spaceShipB, Spawner.fooFighter }) {
			int score = GameManager.score;
			// A snapshot of earlier objects makes the search find only this ship's new bullet,
			// within at most 100 frames.
			GameObject[] earlier = Engine.Objects.ToArray();
			GameObject ship = Place(prefab, new Vector3(0, -2, 0));
			GameObject shot = null;
			for (int i = 0; i < 100 && shot == null; i++) {
				Engine.Frame();
				shot = Engine.Objects.FirstOrDefault(o => o.name == "EnemyBullet(Clone)" && !earlier.Contains(o));
			}
			Vector3 aim = (Saucer.transform.position - shot.transform.position).normalized;
			// The bullet's direction must be within 0.1 of the unit vector pointing at the saucer.
			Assert.True((shot.rigidbody.velocity.normalized - aim).magnitude < 0.1f);
			Shoot(ship);
			Engine.Run(0.1f);
			Assert.False(ship == null);
			Shoot(ship);
			Engine.Run(0.1f);
			Assert.True(ship == null);
			Assert.Equal(score + 25, GameManager.score);
		}
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData("satellite", 25)]
	[InlineData("astronaut", 5)]
	[InlineData("rocket", 25)]
	public void OneHitHazardsScoreTheirPoints(string tag, int points)
	{
		StartLevel1();
		// The rocket prefab comes from the silo prefab because the spawner holds no rocket of its
		// own.
		GameObject prefab = tag == "satellite" ? Spawner.satellite : tag == "astronaut" ? Spawner.astronaut
			: Spawner.siloPrefab.GetComponent<MissleSiloScript>().rocket;
		GameObject hazard = Place(prefab, new Vector3(-4, -2, 0));
		Engine.Frame();
		Shoot(hazard);
		Engine.Run(0.1f);
		Assert.True(hazard == null);
		Assert.Equal(points, GameManager.score);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AnAstronautBouncesOffAnAsteroid()
	{
		StartLevel1();
		GameObject astronaut = Place(Spawner.astronaut, new Vector3(-4, -2, 0));
		// The astronaut first drifts to the right; after touching the asteroid its x falls back.
		Engine.Run(0.2f);
		Assert.True(astronaut.transform.position.x > -4);
		Place(Spawner.asteroidA, astronaut.transform.position);
		Engine.Frame();
		Vector3 touched = astronaut.transform.position;
		Engine.Run(0.5f);
		Assert.True(astronaut.transform.position.x < touched.x);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheAirplaneOfLevelTwoTakesTwoHits()
	{
		StartLevel1();
		// The airplane prefab is taken from the GameManager component and is tested here on level
		// 1.
		GameObject airplane = Place(Manager.GetComponent<GameManager>().airplane, new Vector3(-4, -2, 0));
		Engine.Frame();
		Shoot(airplane);
		Engine.Run(0.1f);
		Assert.False(airplane == null);
		Shoot(airplane);
		Engine.Run(0.1f);
		Assert.True(airplane == null);
		Assert.Equal(25, GameManager.score);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheBlastAlsoDamagesLargeAsteroids()
	{
		StartLevel1();
		GameObject asteroid = Place(Spawner.asteroidA, new Vector3(-4, -2, 0));
		Engine.Frame();
		// An explosion one unit away breaks the large asteroid into 6 small ones.
		Place(Spawner.siloPrefab.GetComponent<MissleSiloScript>().rocket.GetComponent<RocketScript>().explosion, new Vector3(-3, -2, 0));
		Engine.Run(0.1f);
		Assert.True(asteroid == null);
		Assert.Equal(6, Tagged("smallAsteroid").Length);
	}

	[Fact]
	public void TheClickGameIsLostBelowTenPoints()
	{
		Engine.Start("ClickGame");
		// One click, then 34 seconds with too few points, ends on LoseScreen.
		Engine.Click(new Vector2(220, 360));
		Engine.Frame();
		Engine.Run(34);
		Assert.Equal("LoseScreen", Engine.LevelName);
	}

	[Fact]
	public void TheSiloFiresOneRocketASecondByDifficulty()
	{
		StartLevel1();
		GameObject silo = Place(Spawner.siloPrefab, new Vector3(-5, -6, 0));
		// MissleSiloScript is reached by name, so SetDifficulty is called through the UnityScript
		// runtime.
		UnityScript.Lang.UnityRuntimeServices.Invoke(silo.GetComponent("MissleSiloScript"), "SetDifficulty", new object[] { "Madness" }, typeof(MonoBehaviour));
		Engine.Run(2.1f);
		Assert.Equal(3, Tagged("rocket").Length);
		Engine.Run(3);
		// After 2.1 seconds 3 objects are tagged rocket, and 3 seconds later 5 objects count under
		// Rocket.
		Assert.Equal(5, Count("Rocket"));
	}
}
