// Does the Unity editor's part: builds, as blank placeholders (no art, no sound), the prefabs and
// scenes the Unity project held, and sets every prefab field the scripts use.
using System.Linq;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Register has to run before Engine.Start, because Start looks the scene up by name in
	/// Engine.Scenes. It makes each prefab once, sets each prefab into the fields of others, and
	/// stores one builder per scene.
	/// </summary>
	public static class Placeholders
	{
		static readonly AudioClip sound = new AudioClip { name = "blank sound" };

		/// <summary>Adds a part and sets its fields by name, as the Inspector does; sound fields get the blank clip.</summary>
		static T Part<T>(GameObject o, params object[] fields) where T : Component
		{
			T part = o.AddComponent<T>();
			// GetFields and GetField see only public fields, so a private field cannot be set this
			// way. Sound fields are filled first, so a pair in fields that names one overrides the
			// blank clip.
			foreach (var field in typeof(T).GetFields())
				if (field.FieldType == typeof(AudioClip))
					field.SetValue(part, sound);
			// fields alternates name and value, so Part<EnemyScript>(o, "numberOfClicks", 1,
			// "enemyPoints", 5) sets two fields. A name the type lacks makes GetField return null
			// and the call throw, and an odd count reads past the end of the array.
			for (int i = 0; i < fields.Length; i += 2)
				typeof(T).GetField((string)fields[i]).SetValue(part, fields[i + 1]);
			return part;
		}

		/// <summary>A seen object: a renderer, a sound source, and a trigger sphere when it has a radius.</summary>
		static GameObject Thing(GameObject o, string tag, float radius = 0, bool moves = false)
		{
			o.tag = tag;
			o.AddComponent<Renderer>();
			o.AddComponent<AudioSource>();
			// Only objects given a radius get a trigger sphere, so the Explosion, Sparks and
			// Starfield prefabs never take part in trigger checks.
			if (radius > 0) {
				Collider sphere = o.AddComponent<Collider>();
				sphere.isTrigger = true;
				sphere.radius = radius;
			}
			// Only moving objects get a Rigidbody, which Engine moves by its velocity each frame.
			// The rocket needs one because MissleSiloScript sets rigidbody.velocity on each clone.
			if (moves)
				o.AddComponent<Rigidbody>();
			return o;
		}

		/// <summary>
		/// Prefab builds the object through Engine.Prefab, as an asset to clone; Live below builds
		/// an ordinary scene object and places it.
		/// </summary>
		static GameObject Prefab(string name, string tag = "Untagged", float radius = 0, bool moves = false) => Thing(Engine.Prefab(name), tag, radius, moves);

		static GameObject Live(string name, Vector3 position, string tag = "Untagged", float radius = 0, bool moves = false)
		{
			GameObject o = Thing(new GameObject(name), tag, radius, moves);
			o.transform.position = position;
			return o;
		}

		static void MainCamera(bool introText = false)
		{
			var camera = new GameObject("Main Camera") { tag = "MainCamera" };
			// The camera sits 10 units back on z, and CameraScript.FindPlayer keeps whatever
			// offset this gives it from the saucer.
			camera.transform.position = new Vector3(0, 0, -10);
			camera.AddComponent<Camera>();
			Part<CameraScript>(camera, "fadeTexture", new Texture2D { name = "fade" });
			if (introText)
				Part<IntroText>(camera, "introTextTexture", new Texture2D { name = "intro text" });
		}

		public static void Register()
		{
			// The Transform, not the GameObject, goes into the scripts' explosion and hitEffect
			// fields, so those fields must accept a Transform or SetValue throws.
			Transform explosion = Prefab("Explosion").transform;
			Part<DelayedDestroy>(explosion.gameObject);
			Transform sparks = Prefab("Sparks").transform;
			Part<SparksCleanup>(sparks.gameObject);
			// Made straight with Engine.Prefab, so it has no renderer, sound source or collider.
			Transform turret = Engine.Prefab("Turret").transform;

			GameObject healthUp = Prefab("HealthPowerUp", radius: 0.5f);
			Part<HealthPowerUpScript>(healthUp, "sfx", sparks);
			GameObject shieldsUp = Prefab("ShieldPowerUp", radius: 0.5f);
			Part<ShieldPowerUpScript>(shieldsUp, "sfx", sparks);
			GameObject livesUp = Prefab("ExtraLifePowerUp", radius: 0.5f);
			Part<ExtraLifePowerUpScript>(livesUp, "sfx", sparks);
			// Name/value pairs handed whole to the asteroid, satellite, astronaut, rocket,
			// airplane and ship parts, and in part to Crystal. Each of those types needs a public
			// field for every name it gets.
			object[] loot = { "explosion", explosion, "hitEffect", sparks, "healthUp", healthUp, "sheildsUp", shieldsUp, "livesUp", livesUp };

			GameObject hitEffect = Prefab("HitEffect");
			hitEffect.AddComponent<ParticleEmitter>();
			Part<SparksCleanup>(hitEffect);
			GameObject bullet = Prefab("Bullet", "Bullet", 0.25f);
			// Here hitEffect is the emitter component, while in loot it is the Sparks Transform.
			Part<BulletScript>(bullet, "hitEffect", hitEffect.GetComponent<ParticleEmitter>());

			GameObject player = Prefab("Saucer", "Player", 0.5f, true);
			Part<WB_PlayerScript2>(player, "bullet", bullet.transform, "turret", turret, "explosion", explosion);
			GameObject shield = Prefab("Shield", "shields", 1);
			Part<ShieldScript>(shield);
			GameObject starfield = Prefab("Starfield");
			starfield.AddComponent<ParticleSystem>();

			GameObject enemyBullet = Prefab("EnemyBullet", radius: 0.25f, moves: true);
			Part<EnemyBulletScript>(enemyBullet, "explosion", explosion, "hitEffect", sparks);

			GameObject smallAsteroid = Prefab("SmallAsteroid", "smallAsteroid", 0.3f);
			Part<AsteroidScript1>(smallAsteroid, loot);
			var asteroids = new GameObject[4];
			for (int i = 0; i < 4; i++) {
				asteroids[i] = Prefab("Asteroid" + "ABCD"[i], "largeAsteroid", 0.5f);
				Part<AsteroidScript1>(asteroids[i], loot);
				// Set after Part because smallAsteroidPrefab is not in loot; the satellite below
				// shares this script but never gets the field.
				asteroids[i].GetComponent<AsteroidScript1>().smallAsteroidPrefab = smallAsteroid;
			}
			GameObject crystal = Prefab("Crystal", "crystal", 0.5f);
			// Only the first two pairs of loot: explosion and hitEffect.
			Part<Crystal>(crystal, loot[0], loot[1], loot[2], loot[3]);
			GameObject astronaut = Prefab("Astronaut", "astronaut", 0.5f);
			Part<Astronauts>(astronaut, loot);
			// loot plus enemyBullet and turret, for the three shooting ship types.
			object[] shooter = loot.Concat(new object[] { "enemyBullet", enemyBullet.transform, "turret", turret }).ToArray();
			GameObject shipA = Prefab("AlienShipA", "alienShipA", 0.5f);
			Part<AlienShip_A>(shipA, shooter);
			GameObject shipB = Prefab("AlienShipB", "alienShipB", 0.5f);
			Part<AlienShip_B>(shipB, shooter);
			GameObject fooFighter = Prefab("FooFighter", "fooFighter", 0.5f);
			Part<FooFighter>(fooFighter, shooter);
			GameObject satellite = Prefab("Satellite", "satellite", 0.5f);
			Part<AsteroidScript1>(satellite, loot);

			Transform blast = Prefab("RocketExplosion", radius: 2.5f).transform;
			Part<DelayedDestroy>(blast.gameObject);
			Part<Boom>(blast.gameObject);
			GameObject rocket = Prefab("Rocket", "rocket", 0.5f, true);
			Part<RocketScript>(rocket, loot);
			// loot has already set explosion to the small Explosion; this replaces it with the
			// 2.5-radius blast.
			rocket.GetComponent<RocketScript>().explosion = blast;
			GameObject silo = Prefab("MissileSilo");
			Part<MissleSiloScript>(silo, "rocket", rocket);
			GameObject airplane = Prefab("Airplane", "airplane", 0.75f);
			Part<Airplane>(airplane, loot);

			// Made straight with Engine.Prefab, so the spawner has no renderer, sound source or
			// collider.
			GameObject spawner = Engine.Prefab("Level1Spawner");
			// One name/value pair per planet: for i = 3, slot 6 holds "saturnPrefab" and slot 7
			// the saturn object. The 12 must match names.Length, or the loop writes past the end.
			var planets = new object[2 * 12];
			string[] names = { "pluto", "neptune", "uranus", "saturn", "jupiter", "mars", "moon", "earth", "venus", "mercury", "sun", "bigEarth" };
			for (int i = 0; i < names.Length; i++) {
				GameObject planet = Prefab(names[i]);
				// Every name but the last gets PlanetScript; index 11, bigEarth, gets
				// BigEarthScript.
				if (i < 11)
					Part<PlanetScript>(planet);
				else
					Part<BigEarthScript>(planet);
				planets[2 * i] = names[i] + "Prefab";
				planets[2 * i + 1] = planet;
			}
			Part<L1Spawner>(spawner, planets.Concat(new object[] { "asteroidA", asteroids[0], "asteroidB", asteroids[1], "asteroidC", asteroids[2], "asteroidD", asteroids[3],
				"crystal", crystal, "astronaut", astronaut, "spaceShipA", shipA, "spaceShipB", shipB, "satellite", satellite,
				"fooFighter", fooFighter, "siloPrefab", silo }).ToArray());

			GameObject zombie = Prefab("Zombie", "Zombie", 0.5f);
			Part<PtZeroZombie>(zombie);

			// Each builder runs on every load of its scene. So each load makes a fresh camera and
			// scene objects, and these share the prefabs made once above.
			Engine.Scenes["Intro"] = () => {
				MainCamera();
				// Only this scene makes an object tagged GameManager. MainMenuScript and
				// MissleSiloScript each take the first object with that tag.
				var manager = new GameObject("GameManager") { tag = "GameManager" };
				manager.AddComponent<AudioSource>();
				Part<GameManager>(manager, "playerPrefab", player, "shieldPrefab", shield, "starfieldPrefab", starfield.GetComponent<ParticleSystem>(),
					"level1Spawner", spawner, "rocket", rocket, "airplane", airplane);
			};
			Engine.Scenes["MainMenu"] = () => {
				MainCamera();
				Part<MainMenuScript>(new GameObject("Menu"));
				Part<TitleUFOScript>(Live("TitleUFO", new Vector3(0, 0, 0)));
				Part<Planet9Script>(Live("Planet9", new Vector3(-4, -2, 5)));
				GameObject cloud = Live("Cloud", new Vector3(0, 3, 8));
				Part<CS_Cloud>(cloud);
				Part<FadeCloud>(cloud);
			};
			Engine.Scenes["Plan9_Level-001"] = () => MainCamera();
			Engine.Scenes["Plan9_Sandbox_L2"] = () => MainCamera(true);
			// Both screens share one builder, so they look the same.
			Engine.Scenes["WinScreen"] = Engine.Scenes["LoseScreen"] = () => {
				MainCamera();
				Part<WinScript>(new GameObject("Menu"));
			};
			Engine.Scenes["ClickGame"] = () => {
				MainCamera();
				Part<WB_PlayerScript1>(new GameObject("Player"));
				Part<EnemyScript>(Live("Enemy", new Vector3(-3, 1, 0), "Enemy", 0.5f), "numberOfClicks", 1, "enemyPoints", 5);
				Part<EnemyScript>(Live("Enemy", new Vector3(0, -2, 0), "Enemy", 0.5f), "numberOfClicks", 2, "enemyPoints", 5);
				Part<EnemyScript>(Live("Enemy", new Vector3(3, 1, 0), "Enemy", 0.5f), "numberOfClicks", 3, "enemyPoints", 10);
			};
			Engine.Scenes["PtZero"] = () => {
				MainCamera();
				Part<PlayerScript>(Live("Saucer", new Vector3(0, 0, 0), "Player", 0.5f, true));
				Part<PtZeroHuman>(Live("Human", new Vector3(3, 0, 0), "Human", 0.5f), "zombiePrefab", zombie);
				Part<PtZeroHuman>(Live("Human", new Vector3(3.8f, 0, 0), "Human", 0.5f), "zombiePrefab", zombie);
				Part<PtZeroZombie>(Live("Zombie", new Vector3(-3, -2, 0), "Zombie", 0.5f));
				Part<EnemyScript>(Live("Enemy", new Vector3(0, 3, 0), "Enemy", 0.5f), "numberOfClicks", 3, "enemyPoints", 1);
				Part<BlockScript>(Live("Block", new Vector3(-3, 2, 0)));
			};
		}
	}
}
