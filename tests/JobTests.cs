using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test a job the game offers, each run from the job's start.</summary>
public class JobTests : Play
{
	[Fact]
	public void StartUpFadesOutThenLoadsTheMenuWithTheCursor()
	{
		Engine.Start("Intro");
		// The fade texture is absent up to 2.9 seconds and drawn by 3.9, when the cursor is
		// already hidden; by 5 seconds the menu is loaded and the cursor is shown again.
		Engine.Run(2.9f);
		Assert.DoesNotContain(Engine.Drawn, d => d.StartsWith("texture: fade"));
		Engine.Run(1);
		Assert.Contains(Engine.Drawn, d => d.StartsWith("texture: fade"));
		Assert.False(Screen.showCursor);
		Engine.Run(1.1f);
		Assert.Equal("MainMenu", Engine.LevelName);
		Assert.True(Screen.showCursor);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ChoosingADifficultyStartsLevelOneWithItOnTheHud()
	{
		Engine.Start("Intro");
		// 5.1 seconds takes the intro through to the menu, as in the fact above; two seconds after
		// the click, level one is loaded and its HUD names the chosen difficulty.
		Engine.Run(5.1f);
		Engine.ClickButton("Hard");
		Engine.Run(2);
		Assert.Equal("Plan9_Level-001", Engine.LevelName);
		Assert.Contains("label: Difficulty: Hard", Engine.Drawn);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void LevelOneStartsWithTheSaucerWhichTakesControlAfterTheFadeIn()
	{
		Engine.Start("Intro");
		Engine.Run(5.1f);
		Engine.ClickButton("Easy");
		// The frame after the click handles the menu's choice; three seconds later the saucer sits
		// at (0, 4, 0) with one shield and the HUD at its opening values.
		Engine.Frame();
		Engine.Run(3);
		Assert.Equal(new Vector3(0, 4, 0), Saucer.transform.position);
		Assert.Single(Tagged("shields"));
		Assert.Equal(1, Count("Starfield"));
		Assert.Equal(1, Count("Level1Spawner"));
		foreach (string label in new[] { "Score: 0", "Lives: 3", "Health: 100", "Shields: 100" })
			Assert.Contains("label: " + label, Engine.Drawn);
		// Fire1 this early makes no bullet; it fires only after another 3.1 seconds, and a large
		// asteroid arrives one second after that.
		Engine.Button("Fire1");
		Engine.Frame();
		Assert.Equal(0, Count("Bullet"));
		Engine.Run(3.1f);
		Engine.Button("Fire1");
		Engine.Frame();
		Assert.Equal(1, Count("Bullet"));
		Assert.Empty(Tagged("largeAsteroid"));
		Engine.Run(1);
		Assert.Single(Tagged("largeAsteroid"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ClearingAWaveBringsTheNextPlanetAndTheOldOneDriftsOff()
	{
		StartLevel1();
		WaitForWave();
		Assert.Contains("label: Planet: Pluto", Engine.Drawn);
		GameObject pluto = Named("pluto(Clone)");
		PlayUntilPhase(2);
		Engine.Run(1.5f);
		Assert.Contains("label: Planet: Neptune", Engine.Drawn);
		Assert.Equal(1, Count("neptune"));
		Engine.Run(20);
		Assert.True(pluto == null);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheSiloEndsLevelOneAndLevelTwoFindsTheSaucer()
	{
		StartLevel1();
		PlayUntilPhase(15);
		Engine.Run(3);
		// Three seconds after phase 15 exactly one rocket exists, and it must climb within half a
		// second.
		GameObject rocket = Tagged("rocket").Single();
		float launchedAt = rocket.transform.position.y;
		Engine.Run(0.5f);
		Assert.True(rocket.transform.position.y > launchedAt);
		// Waits up to 200 frames for the rocket to be gone, stopping at the first frame without
		// one; the checks run even if it is still there.
		for (int i = 0; i < 200 && Tagged("rocket").Length > 0; i++)
			Engine.Frame();
		Engine.Run(2);
		Assert.True(Saucer.GetComponent<WB_PlayerScript2>().endLevel1);
		// A scale below 1 shows the saucer shrinking once level one has ended; six seconds later
		// level two is loaded, and two seconds after that the saucer is at (0, 2, 4) and followed
		// by the main camera.
		Assert.True(Saucer.transform.localScale.x < 1);
		Engine.Run(6);
		Assert.Equal("Plan9_Sandbox_L2", Engine.LevelName);
		Engine.Run(2);
		Assert.Equal(new Vector3(0, 2, 4), Saucer.transform.position);
		Assert.Single(Tagged("airplane"));
		Assert.Same(Saucer, Camera.main.GetComponent<CameraScript>().player);
		Engine.Run(3);
		Assert.Contains(Engine.Drawn, d => d.StartsWith("texture: intro text"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheSaucerFliesInsideTheFieldAndFiresFromTheTurret()
	{
		StartLevel1();
		Engine.Axis("Horizontal", 1);
		Engine.Run(1);
		// Full right input for one second moves the saucer from x 0 to 5, so 5 units a second; two
		// more seconds give only 7, so the field stops it there.
		Assert.Equal(5, Saucer.transform.position.x, 1);
		Engine.Run(2);
		Assert.Equal(7, Saucer.transform.position.x, 1);
		Engine.Axis("Horizontal", 0);
		Engine.Axis("Vertical", -1);
		Engine.Run(0.5f);
		// At the same speed, half a second of full down input takes y from 4 to 1.5.
		Assert.Equal(1.5f, Saucer.transform.position.y, 1);
		Engine.Axis("Vertical", 0);
		Engine.Button("Fire1");
		Engine.Frame();
		GameObject bullet = Named("Bullet(Clone)");
		Engine.Run(0.1f);
		// A turret shot travels downward: 0.1 seconds after firing, the bullet is below the
		// saucer.
		Assert.True(bullet.transform.position.y < Saucer.transform.position.y);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AccuracyIsHitsOverShots()
	{
		StartLevel1();
		for (int i = 0; i < 6; i++) {
			Engine.Button("Fire1");
			Engine.Frame();
		}
		Engine.Run(1);
		foreach (float x in new[] { -6f, -2f, 2f, 6f })
			Shoot(Place(Spawner.asteroidA, new Vector3(x, x < -4 || x > 4 ? -2 : 0, 0)));
		Engine.Run(0.1f);
		Assert.Equal(10, GameManager.shotsFired);
		Assert.Equal(4, GameManager.hits);
		Assert.Contains("label: Accuracy: 40%", Engine.Drawn);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ALargeAsteroidSplitsIntoSixAndScores()
	{
		StartLevel1();
		WaitForWave();
		// One saucer bullet placed on the large asteroid replaces it with six small ones and adds
		// 25 to the score.
		Shoot(Tagged("largeAsteroid")[0]);
		Engine.Run(0.1f);
		Assert.Empty(Tagged("largeAsteroid"));
		Assert.Equal(6, Tagged("smallAsteroid").Length);
		Assert.Equal(25, GameManager.score);
		var sparks = Named("HitEffect(Clone)").GetComponent<ParticleEmitter>();
		Assert.True(sparks.emit);
		// The bullet prefab's own hit effect must stay off; only the HitEffect clone emits, and it
		// stops within the next 0.1 seconds.
		Assert.False(Saucer.GetComponent<WB_PlayerScript2>().bullet.GetComponent<BulletScript>().hitEffect.emit);
		Engine.Run(0.1f);
		Assert.False(sparks.emit);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void EnemyFireTakesShieldsThenHealth()
	{
		StartLevel1();
		Transform enemyBullet = Spawner.spaceShipA.GetComponent<AlienShip_A>().enemyBullet;
		// With the shield up, one enemy bullet costs 10 shield (100 to 90) and no health; once the
		// shield is emptied, the same bullet takes 10 health instead.
		Place(enemyBullet, Saucer.transform.position);
		Engine.Run(0.1f);
		Assert.Equal(90, GameManager.shieldHealth);
		Assert.Equal(100, GameManager.playerHealth);
		DropShield();
		Place(enemyBullet, Saucer.transform.position);
		Engine.Run(0.1f);
		Assert.Equal(90, GameManager.playerHealth);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void LosingEveryLifeLoadsTheLoseScreenAndResetsTheStats()
	{
		StartLevel1();
		Manager.SendMessage("AddScore", 50);
		// Damage of 100 costs a life, 3 to 2, and refills health to 100; the saucer is hidden
		// until it reappears at (0, 4, 0) within 2.1 seconds.
		Manager.SendMessage("SubtractDamage", 100);
		Engine.Frame();
		Assert.Equal(2, GameManager.playerLives);
		Assert.Equal(100, GameManager.playerHealth);
		Assert.False(Saucer.renderer.enabled);
		Engine.Run(2.1f);
		Assert.True(Saucer.renderer.enabled);
		Assert.Equal(new Vector3(0, 4, 0), Saucer.transform.position);
		Manager.SendMessage("SubtractDamage", 100);
		Engine.Frame();
		// Two more full hits use up the last lives: the lose screen loads, the final score of 50
		// is logged, and the score and lives go back to 0 and 3.
		Manager.SendMessage("SubtractDamage", 100);
		Engine.Frame();
		Assert.Equal("LoseScreen", Engine.LevelName);
		Assert.Contains("Final score: 50", Engine.Log);
		Assert.Equal(0, GameManager.score);
		Assert.Equal(3, GameManager.playerLives);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheShieldFollowsTakesHitsAndIsRenewedWhenEmpty()
	{
		StartLevel1();
		Engine.Axis("Horizontal", -1);
		Engine.Run(0.5f);
		// The shield keeps the saucer's position while it moves, and the saucer's own collider
		// stays off until the shield is emptied.
		Assert.Equal(Saucer.transform.position, Shield.transform.position);
		Assert.False(Saucer.collider.enabled);
		DropShield();
		Assert.False(Shield.collider.enabled);
		Assert.False(Shield.renderer.enabled);
		Assert.True(Saucer.collider.enabled);
		// A shields power-up on an empty shield brings a second object tagged shields, enabled,
		// with 25 shield health.
		Place(Spawner.asteroidA.GetComponent<AsteroidScript1>().sheildsUp, Saucer.transform.position);
		Engine.Run(0.1f);
		Assert.Equal(2, Tagged("shields").Length);
		Assert.True(Shield.collider.enabled);
		Assert.Equal(25, GameManager.shieldHealth);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void PowerUpsGiveHealthShieldsAndALife()
	{
		StartLevel1();
		var drops = Spawner.asteroidA.GetComponent<AsteroidScript1>();
		Manager.SendMessage("SubtractDamage", 50);
		Manager.SendMessage("ShieldDamage", 50);
		// Each power-up gives 25 or one life: health 50 + 25 = 75, shields 50 + 25 = 75, lives 3 +
		// 1 = 4.
		foreach (GameObject powerUp in new[] { drops.healthUp, drops.sheildsUp, drops.livesUp })
			Place(powerUp, Saucer.transform.position);
		Engine.Run(0.1f);
		Assert.Equal(75, GameManager.playerHealth);
		Assert.Equal(75, GameManager.shieldHealth);
		Assert.Equal(4, GameManager.playerLives);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheHudShowsEveryStatWhileTheLevelRuns()
	{
		StartLevel1();
		WaitForWave();
		Engine.Button("Fire1");
		Engine.Run(0.1f);
		// The labels must be drawn in exactly this order; one shot with no hit gives Total Shots 1
		// and Accuracy 0%.
		Assert.Equal(new[] { "Score: 0", "Lives: 3", "Health: 100", "Shields: 100", "Difficulty: Easy", "Enemies: 1", "Total Shots: 1", "Accuracy: 0%", "Planet: Pluto" },
			Engine.Drawn.Select(d => d.Substring("label: ".Length)));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void EscapePausesAndQuitGoesToTheMenuWithTimeRunning()
	{
		StartLevel1();
		Engine.Press(KeyCode.Escape);
		// Two frames after Escape, time is stopped and the pause menu's two buttons are the only
		// things drawn.
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { "button: Return to Game", "button: Quit Game" }, Engine.Drawn);
		// Fire1 while paused must not make a bullet.
		Engine.Button("Fire1");
		Engine.Frame();
		Assert.Equal(0, Count("Bullet"));
		Engine.ClickButton("Return to Game");
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
		Engine.Press(KeyCode.Escape);
		Engine.Frame();
		// Quitting from the pause menu loads the menu and must leave time running again at scale
		// 1.
		Engine.ClickButton("Quit Game");
		Engine.Frame();
		Assert.Equal("MainMenu", Engine.LevelName);
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void WinningShowsTheWinScreenWhoseButtonsGoToTheMenuAndQuit()
	{
		StartLevel1();
		Manager.SendMessage("Scene1EndGame");
		Engine.Frame();
		Assert.Equal("WinScreen", Engine.LevelName);
		Engine.ClickButton("Quit Game");
		Engine.Frame();
		Assert.True(Engine.QuitRequested);
		// The level loads at the end of the frame that handles the click, so a second frame is
		// needed before the menu draws its Easy button.
		Engine.ClickButton("Main Menu");
		Engine.Frame();
		Engine.Frame();
		Assert.Equal("MainMenu", Engine.LevelName);
		Assert.Contains("button: Easy", Engine.Drawn);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheRocketsBlastHurtsTheSaucerByDistance()
	{
		StartLevel1();
		DropShield();
		Transform blast = Spawner.siloPrefab.GetComponent<MissleSiloScript>().rocket.GetComponent<RocketScript>().explosion;
		// A blast 1.25 units away costs 30 health (100 to 70); after two seconds, a second blast
		// 2.8 units away costs nothing.
		Place(blast, Saucer.transform.position + new Vector3(1.25f, 0, 0));
		Engine.Run(0.1f);
		Assert.Equal(70, GameManager.playerHealth);
		Engine.Run(2);
		Place(blast, Saucer.transform.position + new Vector3(2.8f, 0, 0));
		Engine.Run(0.1f);
		Assert.Equal(70, GameManager.playerHealth);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void EffectsGoAwayAndScenerySpinsDriftsAndFades()
	{
		StartLevel1();
		GameObject explosion = Place(Saucer.GetComponent<WB_PlayerScript2>().explosion, Vector3.zero);
		GameObject sparks = Place(Spawner.asteroidA.GetComponent<AsteroidScript1>().hitEffect, Vector3.zero);
		GameObject planet = Place(Spawner.marsPrefab, new Vector3(0, 0, 12));
		GameObject bigEarth = Place(Spawner.bigEarthPrefab, new Vector3(0, -16, 12));
		Engine.Run(0.6f);
		// The sparks are gone within 0.6 seconds, while the explosion lasts past 0.6 and is gone
		// by 2.1.
		Assert.True(sparks == null);
		Assert.False(explosion == null);
		Engine.Run(1.5f);
		Assert.True(explosion == null);
		Assert.True(planet.transform.localScale.x > 1 && planet.transform.position.x < -1);
		Engine.Run(3);
		Assert.Equal(-12, bigEarth.transform.position.y, 1);

		// Scene1Reset leads to a scene with Planet9, TitleUFO and Cloud, whose spin, drift and
		// fading are sampled over the next nineteen seconds.
		Manager.SendMessage("Scene1Reset");
		Engine.Frame();
		Engine.Run(1);
		Quaternion spin = Named("Planet9").transform.rotation;
		Vector3 ufo = Named("TitleUFO").transform.position;
		Engine.Run(5);
		Assert.NotEqual(spin, Named("Planet9").transform.rotation);
		Assert.NotEqual(ufo, Named("TitleUFO").transform.position);
		var cloud = Named("Cloud").GetComponent<CS_Cloud>();
		// Fading is near 0.4 six seconds after the reset frame, 0 at eleven, and near 0.7 at
		// twenty.
		Assert.InRange(cloud.Fading, 0.35f, 0.45f);
		Engine.Run(5);
		Assert.Equal(0, cloud.Fading);
		Engine.Run(9);
		Assert.InRange(cloud.Fading, 0.65f, 0.75f);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheClickGameScoresEnemiesAndTheCountdownDecides()
	{
		Engine.Start("ClickGame");
		foreach (var (x, y, clicks) in new[] { (220, 360, 1), (400, 180, 2), (580, 360, 3) })
			for (int i = 0; i < clicks; i++) {
				Engine.Click(new Vector2(x, y));
				Engine.Frame();
			}
		Assert.Contains("label: Score: 20", Engine.Drawn);
		// The countdown label shows 30 until at least 3.7 seconds after the clicks and 29 by 3.9;
		// 29 more seconds end the game on the win screen.
		Engine.Run(3.7f);
		Assert.Contains("label: Time: 30", Engine.Drawn);
		Engine.Run(0.2f);
		Assert.Contains("label: Time: 29", Engine.Drawn);
		Engine.Run(29);
		Assert.Equal("WinScreen", Engine.LevelName);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ThePrototypeSaucerFliesAndClicksEnemies()
	{
		Engine.Start("PtZero");
		Engine.Axis("Vertical", -1);
		Engine.Run(0.4f);
		Assert.Equal(-2, Named("Saucer").transform.position.y, 1);
		// At the default camera size, (400, 480) lands 3 units above the camera's centre; one
		// click there leaves the enemy's count at 2.
		Engine.Click(new Vector2(400, 480));
		Engine.Frame();
		Assert.Equal(2, Named("Enemy").GetComponent<EnemyScript>().numberOfClicks);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void HumansTouchedByTheSaucerOrAZombieBecomeZombies()
	{
		Engine.Start("PtZero");
		Engine.Run(0.5f);
		Assert.Equal(2, Tagged("Human").Length);
		Engine.Axis("Horizontal", 1);
		Engine.Run(0.6f);
		Assert.Empty(Tagged("Human"));
		// Zombies come back in creation order; the first is skipped, and the two that were humans
		// must be at x 3 and 3.8.
		Assert.Equal(new[] { 3f, 3.8f }, Tagged("Zombie").Skip(1).Select(z => z.transform.position.x));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheManagersOtherCallsSetStopAndFade()
	{
		StartLevel1();
		// CatchVars is called by name with eight values through the late-bound runtime, as a
		// script would; the next frame's HUD shows them, and 50% accuracy matches 4 hits over the
		// 8 shots passed in.
		UnityScript.Lang.UnityRuntimeServices.Invoke(Manager.GetComponent("GameManager"), "CatchVars", new object[] { 10, 2, 50, 40, 8, 4, 4, 50 }, typeof(MonoBehaviour));
		Engine.Frame();
		foreach (string label in new[] { "Score: 10", "Lives: 2", "Health: 50", "Shields: 40", "Total Shots: 8", "Accuracy: 50%" })
			Assert.Contains("label: " + label, Engine.Drawn);
		// The starfield has emitted by now; StarfieldStop must both stop it and clear its count to
		// 0.
		var starfield = Named("Starfield(Clone)").GetComponent<ParticleSystem>();
		Assert.True(starfield.particleCount > 0);
		Manager.SendMessage("StarfieldStop");
		Engine.Frame();
		Assert.False(starfield.isPlaying);
		Assert.Equal(0, starfield.particleCount);
		Manager.SendMessage("NextLevel");
		// After NextLevel the fade is not drawn by 3.9 seconds but is by 4.9; EndGame then loads
		// the menu on the next frame.
		Engine.Run(3.9f);
		Assert.DoesNotContain(Engine.Drawn, d => d.StartsWith("texture: fade"));
		Engine.Run(1);
		Assert.Contains(Engine.Drawn, d => d.StartsWith("texture: fade"));
		Manager.SendMessage("EndGame");
		Engine.Frame();
		Assert.Equal("MainMenu", Engine.LevelName);
		Assert.Empty(Engine.Errors);
	}
}
