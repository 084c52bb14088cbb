/*
 * Runs the scripted waves of level 1 as one coroutine, one phase per call. Each phase sends a
 * label to the GameManager component, dismisses the planet left by the previous phase and places
 * the next planet prefab. It then instantiates asteroids, crystals, ships, astronauts and
 * satellites in bursts separated by one-second waits, using the list chosen by the difficulty
 * string. Which block runs depends only on the arguments, but the planet fields are written by one
 * phase and read by the next, so phases must run in ascending order on the same component. Phase
 * 15 ends the sequence with a large Earth and a silo.
 */
using Boo.Lang.Runtime;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

public partial class L1Spawner : MonoBehaviour
{
	/// <summary>
	/// As an iterator, the body runs nothing until its enumerator is stepped, so it must be started
	/// with StartCoroutine for the spawns and WaitForSeconds pauses to play out over time. The
	/// three parameters are typed object and compared through the Boo runtime's dynamic equality:
	/// currentLevel against 1, levelPhase against 1 to 15, and difficultyLevel against Easy,
	/// Normal, Hard and Madness. No argument is reassigned, so at most one phase block runs per
	/// call. A level other than 1, or a phase outside 1 to 15, ends the enumeration on its first
	/// step with no yield and nothing spawned.
	/// </summary>
	public virtual IEnumerator Spawn(object currentLevel, object levelPhase, object difficultyLevel)
	{
		// Phase 1 has no earlier planet, so unlike phases 2 to 15 it neither calls buggerOff nor
		// waits before placing its planet, and Pluto appears in the first frame of the coroutine.
		// Its plutoModel field is the hand-off to phase 2. Every later phase likewise reads the
		// planet field assigned by the phase before it, forming a chain from Pluto to the large
		// Earth of phase 15.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 1))
		{
			// The label lives only in this local and goes straight to the GameManager component;
			// nothing else in the method reads it, so changing the text affects only what
			// PlanetName receives.
			string currentPlanet = "Pluto";
			// Both the component and the method are found by string at run time: GetComponent by
			// type name, and UnityRuntimeServices.Invoke by method name, with the arguments packed
			// in an object array. The compiler cannot check either string, so renaming the
			// GameManager script or its PlanetName method only shows up when a phase starts. Every
			// phase begins with this same call.
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			// Planets go to x 0, y 0, z 12, twelve units further along z than every hazard, which
			// spawns at z 0. The spawner's own transform.rotation is reused, so turning the
			// spawner object turns every planet, asteroid, crystal, astronaut and satellite it
			// creates; ships and fooFighters are the exception. Keeping the reference in
			// plutoModel is what lets phase 2 reach this planet's PlanetScript.
			plutoModel = (GameObject)UnityEngine.Object.Instantiate(plutoPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// The difficulty tests are four independent if statements rather than an else-if
			// chain. Since difficultyLevel is never reassigned, at most one of them matches. A
			// value equal to none of the four strings skips them all, so the phase spawns only its
			// planet and the coroutine ends there.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				// Hazards spawn at y -6 with a fresh x from Random.Range(-4f, 4f) on every call,
				// so two spawns in the same frame still get independent columns, for example x 2.7
				// and x -3.1. Easy in phase 1 is this single asteroid with no wait, so the whole
				// coroutine completes in the frame it starts.
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal adds a second asteroidA one second after the first: two objects over one
			// second. The second assignment replaces the reference in asteroidAModel, so the first
			// asteroid stays in the scene but no field of this component points at it any longer.
			// The same overwrite happens throughout the method, so each Model field only ever
			// points at the latest instance written to it.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				// WaitForSeconds suspends the coroutine for one second of scaled game time and
				// resumes at the next statement, so everything instantiated between two yields
				// appears in the same frame. A time scale of zero would hold the coroutine at this
				// point.
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard spawns three asteroids one second apart, two seconds in total. The third goes
			// into asteroidBModel yet is an instance of the asteroidA prefab. Throughout the
			// method the field only picks a storage slot, and the first Instantiate argument alone
			// decides what appears on screen.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness puts two asteroids into each of the first two frames: two, wait, two, wait,
			// one, for five asteroidA instances over two seconds. Spawns sharing a frame draw
			// their x values independently, so they may land close together or overlap.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Every phase from 2 on opens the same way: send the new label, call buggerOff on the
		// previous planet, wait one second, then instantiate the next planet. Here the previous
		// planet is plutoModel, which only phase 1 assigns in this method, so phase 1 must already
		// have run on this same component.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 2))
		{
			string currentPlanet = "Neptune";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			// buggerOff is invoked by name, with an empty argument array, on the previous planet's
			// PlanetScript. The call goes through plutoModel.gameObject, so the Pluto reference
			// must still be assigned when phase 2 starts. What buggerOff does to the planet is
			// left to PlanetScript.
			UnityRuntimeServices.Invoke(plutoModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			// This pause separates dismissing the old planet from creating the new one, so Neptune
			// appears one second after buggerOff is called. Hazards start only after the planet,
			// so in phases 2 to 14 the first wave spawn always comes at least one second into the
			// coroutine.
			yield return new WaitForSeconds(1f);
			neptuneModel = (GameObject)UnityEngine.Object.Instantiate(neptunePrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy brings the first crystal: an asteroidB, then a crystal one second later, two
			// objects in all. The coroutine ends two seconds after it started: one second before
			// the planet and one between the spawns.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				// Normal puts asteroidA and asteroidB in the same frame, then a crystal one second
				// later: three objects, ending two seconds after the call began.
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard opens with two asteroidA instances in one frame, both stored in asteroidAModel
			// so only the second stays referenced. It then adds an asteroidB and a crystal
			// together, four objects in all.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness runs three bursts a second apart, counted from Neptune's creation: asteroidA
			// and a crystal at 0 s, two asteroidA instances at 1 s (the first kept in
			// asteroidBModel), and asteroidB with a crystal at 2 s. That makes six objects,
			// finishing three seconds after the call began.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 3 dismisses neptuneModel, which only phase 2 assigns, and places Uranus. Every
		// asteroid in this phase is an instance of the asteroidB prefab stored in asteroidCModel,
		// so that field only points at the latest one; crystals use the crystal prefab.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 3))
		{
			string currentPlanet = "Uranus";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(neptuneModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			uranusModel = (GameObject)UnityEngine.Object.Instantiate(uranusPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				// Easy ends with a trailing wait after its last spawn. It makes only two objects,
				// yet the coroutine completes three seconds after it began instead of two.
				// Anything that yields on this coroutine to learn when the phase is over sees that
				// extra second.
				yield return new WaitForSeconds(1f);
			}
			// Normal runs asteroid, wait, asteroid, wait, crystal: three objects spread over two
			// seconds after Uranus appears.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard extends Normal by one more asteroid and wait: three asteroids and a crystal a
			// second apart, finishing four seconds after the call began.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness, timed from Uranus's creation: two asteroids at 0 s, two at 1 s, a crystal
			// at 2 s, one asteroid at 3 s and a crystal at 4 s. That is seven objects, with the
			// coroutine ending five seconds after it started.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 4 dismisses uranusModel, places Saturn, and is the first phase with a ship. Its
		// asteroidD slot, like several others, receives the asteroidA prefab, so the letter in a
		// field name says nothing about which model appears.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 4))
		{
			string currentPlanet = "Saturn";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(uranusModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			saturnModel = (GameObject)UnityEngine.Object.Instantiate(saturnPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				// Easy spawns two asteroidA in one frame, then a crystal a second later, three
				// objects in all.
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				// Normal adds the first use of the asteroidC prefab in this method, one second
				// after the crystal: four objects over two seconds.
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard keeps Normal's first two bursts and replaces the asteroidC with a spaceShipA
			// and two more asteroidA instances in one frame: six objects over two seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				// Ships draw x from Random.Range(-5f, 5f), one unit wider on each side than the
				// asteroids. They use the fixed rotation Euler(0, 270, 90) in place of the
				// spawner's rotation, so the way spaceShipA faces never depends on the spawner.
				// Every spaceShipA spawn in the method uses these same values.
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness is the Hard list run twice, with a one-second wait between the runs: twelve
			// objects, two of them ships, over five seconds. The second run writes the same
			// fields, so afterwards they refer only to the second run's instances.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				// The second run of the Hard list starts here, one second after the first run's
				// last burst.
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 5 dismisses saturnModel and places Jupiter. All four difficulties share their
		// first two bursts: asteroidA with asteroidB, then asteroidB with a crystal. Each harder
		// list adds bursts after those rather than changing them.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 5))
		{
			string currentPlanet = "Jupiter";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(saturnModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			jupiterModel = (GameObject)UnityEngine.Object.Instantiate(jupiterPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy stops after the shared bursts: four objects over one second.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal appends an asteroidC one second later: five objects over two seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard instead appends two asteroidB instances in one frame, held in asteroidAModel
			// and asteroidCModel: six objects over two seconds. Its second burst stores its
			// asteroidB in asteroidDModel, which changes only the field, not the spawn.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness runs the Hard list, waits one second and runs it again: twelve objects over
			// five seconds, ending six seconds after the call began.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 6 dismisses jupiterModel, places Mars and introduces the fooFighter. Every
		// difficulty starts with the same three bursts: asteroidA; then a crystal and asteroidB;
		// then asteroidA with a fooFighter and a crystal. The lists differ only in what follows.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 6))
		{
			string currentPlanet = "Mars";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(jupiterModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			marsModel = (GameObject)UnityEngine.Object.Instantiate(marsPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy is just the shared three bursts: six objects over two seconds, two of them
			// crystals.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				// fooFighters use the asteroids' x range of -4 to 4 at y -6, but with a fixed
				// tilted rotation Euler(-68, -175, 173), so like the ships they ignore the
				// spawner's rotation. Every fooFighter spawn in the method uses these values.
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal appends an asteroidC after another second: seven objects over three seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard instead appends a crystal and an asteroidB instance, kept in asteroidCModel:
			// eight objects over three seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness makes sixteen Instantiate calls in seven bursts over six seconds: six
			// crystals, two fooFighters and eight asteroids. It ends with the same
			// crystal-and-asteroidB pair as Hard, seven seconds after the call began.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 7 dismisses marsModel but instantiates moonPrefab into moonModel, while its label
		// reads Earth?!; earthPrefab itself is first used in phase 8. Phase 8 dismisses moonModel,
		// so this assignment is what the next phase relies on.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 7))
		{
			string currentPlanet = "Earth?!";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(marsModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			moonModel = (GameObject)UnityEngine.Object.Instantiate(moonPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy spawns asteroidA (kept in asteroidBModel) with an astronaut, then asteroidB
			// with a satellite, then one more asteroidB: five objects over two seconds. Satellites
			// first appear here and spawn like asteroids, at y -6 with x from -4 to 4.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				// Astronauts are placed differently from everything else. Their x is fixed at -7.5
				// and their y comes from Random.Range(-4f, 2.5f), so they appear at the left at
				// heights between -4 and 2.5 instead of along y -6. They keep the spawner's
				// rotation.
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal appends two asteroidC instances, the first kept in asteroidDModel, each after
			// another one-second wait: seven objects over four seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard spawns eleven objects in four bursts over three seconds. Two astronauts share
			// the first frame at independent heights, and a third arrives in the third burst.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness runs the Hard list twice with no pause between the runs. The second run's
			// first burst shares a frame with the first run's last, so the twenty-two objects come
			// in seven bursts over six seconds; six are astronauts and four are satellites.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				// The second run of the Hard list begins here, in the same frame as the satellite
				// and asteroid just above.
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 8 dismisses moonModel and instantiates earthPrefab into earthModel, and phase 9
		// dismisses that instance. Phase 14 later reuses the same field for a second Earth, which
		// phase 15 dismisses.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 8))
		{
			string currentPlanet = "?!?!?";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(moonModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			earthModel = (GameObject)UnityEngine.Object.Instantiate(earthPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy runs asteroid and satellite, asteroid, asteroidB and satellite, then asteroidB
			// with an astronaut: seven objects in four bursts over three seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
			}
			// Normal appends an asteroidC one second after the astronaut burst: eight objects over
			// four seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard doubles the second burst, adds an asteroid and a satellite to the astronaut
			// burst, and ends with two more asteroidA: twelve objects in five bursts over four
			// seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness spawns twenty-four objects in nine bursts over eight seconds, six satellites
			// and two astronauts among them, so the coroutine ends nine seconds after the call
			// began. Its fifth burst puts three asteroidA instances and a satellite into one
			// frame.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 9 dismisses the Earth from phase 8 and places Venus in venusModel, which phase 10
		// dismisses. Ships appear here only in Hard and Madness; Easy and Normal spawn asteroids
		// alone.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 9))
		{
			string currentPlanet = "Umm...";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(earthModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			venusModel = (GameObject)UnityEngine.Object.Instantiate(venusPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy spawns three asteroidB instances one second apart: three objects over two
			// seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal appends an asteroidC after a third wait: four objects over three seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard spawns nine objects in three bursts over two seconds, one spaceShipA and one
			// spaceShipB among them. Every asteroid here is an asteroidB instance, whichever of
			// the four asteroid fields stores it.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				// spaceShipB shares the ships' x range of -5 to 5 but has its own fixed rotation
				// Euler(90, 180, 0). The same rotation is used for every spaceShipB spawn in the
				// method and does not depend on the spawner's rotation.
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness spawns eighteen objects in five bursts over four seconds, four of them
			// ships. The third burst alone holds seven spawns, two ships and five asteroidB
			// instances, all in one frame.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 10 dismisses venusModel from phase 9 and places mercuryPrefab into mercuryModel,
		// which phase 11 dismisses. Phase 12 writes a second Mercury into the same field for phase
		// 13.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 10))
		{
			string currentPlanet = "Err...";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(venusModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			mercuryModel = (GameObject)UnityEngine.Object.Instantiate(mercuryPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy spawns asteroidC, asteroidB, then two crystals, one spawn per second: four
			// objects over three seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal appends an asteroidC after another second: five objects over four seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard spawns eight objects in four bursts over three seconds. There is a crystal in
			// each of the last two bursts, and asteroidB instances are held in the A, B and D
			// fields.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness spawns sixteen objects in seven bursts over six seconds, four of them
			// crystals. Its fourth burst places five spawns in a single frame.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 11 dismisses the Mercury from phase 10 and places sunPrefab into sunModel. Only
		// this phase assigns sunModel, and phase 12 dismisses it.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 11))
		{
			string currentPlanet = "Now wait a minute...";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(mercuryModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			sunModel = (GameObject)UnityEngine.Object.Instantiate(sunPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy spawns asteroidA, asteroidB, then asteroidC with a spaceShipA, then a crystal:
			// five objects over three seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal appends an asteroidC after another second: six objects over four seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard spawns nine objects in four bursts over three seconds, including one ship of
			// each type, and ends with a lone crystal.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness spawns twenty-two objects in seven bursts over six seconds, four of them
			// ships. Its last burst puts five spawns, two of them crystals, into one frame. Its
			// bursts from the second onward are written out again, spawn for spawn, as the tail of
			// phase 12's Madness list.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 12 dismisses sunModel, which only phase 11 assigns. It then instantiates
		// mercuryPrefab again and overwrites mercuryModel with the new instance, so phase 13
		// dismisses this second Mercury, not the first.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 12))
		{
			string currentPlanet = "Mercury";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(sunModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			mercuryModel = (GameObject)UnityEngine.Object.Instantiate(mercuryPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy spawns asteroidA, then asteroidB with asteroidC, then asteroidB with a
			// spaceShipB: five objects over two seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
			}
			// Normal spawns six objects over three seconds. It spreads Easy's kinds over one more
			// burst and ends with an asteroidC.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard spawns seven objects in three bursts over two seconds, two of them spaceShipB
			// and one a fooFighter.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
			}
			// Madness spawns twenty-seven objects in nine bursts over eight seconds. Its first
			// three bursts are Hard's list. From its fourth burst on, it repeats, spawn for spawn,
			// phase 11's Madness list from that list's second burst.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 13 dismisses the Mercury written by phase 12 and instantiates venusPrefab again
		// into venusModel, the instance that phase 14 dismisses.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 13))
		{
			string currentPlanet = "Venus";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(mercuryModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			venusModel = (GameObject)UnityEngine.Object.Instantiate(venusPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy spawns eight objects in six bursts over five seconds, with one ship of each
			// type in separate bursts and a closing crystal.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal spawns nine objects in seven bursts over six seconds; here both ships share a
			// burst with an asteroidC.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard spawns twelve objects in six bursts over five seconds. Its first burst places
			// two asteroidC instances, one kept in asteroidDModel, and its last keeps an asteroidC
			// in asteroidAModel.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness spawns thirty-nine objects in fourteen bursts over thirteen seconds, so the
			// coroutine ends fourteen seconds after the call began. Its first five bursts equal
			// Hard's first five, and its last six equal the last six bursts of phase 12's Madness
			// list.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 14 dismisses the Venus from phase 13 and writes a second Earth into earthModel,
		// the instance that phase 15 dismisses. Phase 15 sends this same label text again.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 14))
		{
			string currentPlanet = "Earth. Stupid, stupid Earth!";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(venusModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			yield return new WaitForSeconds(1f);
			earthModel = (GameObject)UnityEngine.Object.Instantiate(earthPrefab, new Vector3(0f, 0f, 12f), transform.rotation);
			// Easy spawns eleven objects in seven bursts over six seconds, including two
			// astronauts, two satellites and a closing crystal.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Normal is Easy's list plus an asteroidC one second later: twelve objects over seven
			// seconds.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Hard spawns twenty-three objects in eleven bursts over ten seconds. Its first four
			// bursts equal Easy's first four. From the fifth on, two ships of each type and two
			// fooFighters join.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
			// Madness spawns sixty-two objects in twenty-four bursts over twenty-three seconds,
			// ending twenty-four seconds after the call began; it is the longest list in the
			// method. Its first eleven bursts are Hard's whole list, with two asteroidC instances
			// added to the eleventh. From the twelfth burst on, it repeats phase 13's Madness list
			// from that list's second burst.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				astronautModel = (GameObject)UnityEngine.Object.Instantiate(astronaut, new Vector3(-7.5f, UnityEngine.Random.Range(-4f, 2.5f), 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				satelliteModel = (GameObject)UnityEngine.Object.Instantiate(satellite, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				// These two asteroidC spawns extend Hard's final burst and share its frame; the
				// second is held in asteroidDModel.
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				// From this burst to the end, the list matches phase 13's Madness list from its
				// second burst, so the two should be read side by side when either one changes.
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				fooFighterModel = (GameObject)UnityEngine.Object.Instantiate(fooFighter, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), Quaternion.Euler(-68f, -175f, 173f));
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				spaceShipBModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipB, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(90f, 180f, 0f));
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidDModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				spaceShipAModel = (GameObject)UnityEngine.Object.Instantiate(spaceShipA, new Vector3(UnityEngine.Random.Range(-5f, 5f), -6f, 0f), Quaternion.Euler(0f, 270f, 90f));
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				yield return new WaitForSeconds(1f);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidCModel = (GameObject)UnityEngine.Object.Instantiate(asteroidC, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				crystalModel = (GameObject)UnityEngine.Object.Instantiate(crystal, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidAModel = (GameObject)UnityEngine.Object.Instantiate(asteroidA, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
				asteroidBModel = (GameObject)UnityEngine.Object.Instantiate(asteroidB, new Vector3(UnityEngine.Random.Range(-4f, 4f), -6f, 0f), transform.rotation);
			}
		}
		// Phase 15 is the last block. It repeats phase 14's label, dismisses the Earth created in
		// phase 14, and places a large Earth instead of a regular planet. It spawns no asteroids,
		// crystals or ships; the difficulty only decides whether a silo is created and what the
		// silo is told.
		if (RuntimeServices.EqualityOperator(currentLevel, 1) && RuntimeServices.EqualityOperator(levelPhase, 15))
		{
			string currentPlanet = "Earth. Stupid, stupid Earth!";
			UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "PlanetName", new object[1] { currentPlanet }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(earthModel.gameObject.GetComponent("PlanetScript"), "buggerOff", new object[0], typeof(MonoBehaviour));
			// This is the only two-second pause in the method, so bigEarth arrives twice as long
			// after buggerOff as the planets of phases 2 to 14.
			yield return new WaitForSeconds(2f);
			// bigEarth sits at y -16, sixteen units below where every other planet is placed, at
			// the same z of 12. bigEarthModel is written here and read by no phase in this method.
			bigEarthModel = (GameObject)UnityEngine.Object.Instantiate(bigEarthPrefab, new Vector3(0f, -16f, 12f), transform.rotation);
			// All four branches run the same two statements, and the silo is given the difficulty
			// string itself. Any finale behaviour that varies with difficulty therefore comes from
			// the silo's SetDifficulty, not from here. A value matching none of the four strings
			// leaves the finale without a silo, and the coroutine ends two seconds after the call
			// began.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Easy"))
			{
				// The silo goes to x 0, y -6, z 0, with the spawner's rotation. That is the
				// hazards' spawn height, but at a fixed centre x instead of a random one.
				siloModel = (GameObject)UnityEngine.Object.Instantiate(siloPrefab, new Vector3(0f, -6f, 0f), transform.rotation);
				// SetDifficulty runs in the same frame as the Instantiate above, with the same
				// object that came in as difficultyLevel. The component is found by the string
				// name MissleSiloScript, so renaming that script is only noticed at run time.
				UnityRuntimeServices.Invoke(siloModel.gameObject.GetComponent("MissleSiloScript"), "SetDifficulty", new object[1] { difficultyLevel }, typeof(MonoBehaviour));
			}
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Normal"))
			{
				siloModel = (GameObject)UnityEngine.Object.Instantiate(siloPrefab, new Vector3(0f, -6f, 0f), transform.rotation);
				UnityRuntimeServices.Invoke(siloModel.gameObject.GetComponent("MissleSiloScript"), "SetDifficulty", new object[1] { difficultyLevel }, typeof(MonoBehaviour));
			}
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Hard"))
			{
				siloModel = (GameObject)UnityEngine.Object.Instantiate(siloPrefab, new Vector3(0f, -6f, 0f), transform.rotation);
				UnityRuntimeServices.Invoke(siloModel.gameObject.GetComponent("MissleSiloScript"), "SetDifficulty", new object[1] { difficultyLevel }, typeof(MonoBehaviour));
			}
			// Madness gets the same silo as every other difficulty; only the string forwarded to
			// SetDifficulty differs.
			if (RuntimeServices.EqualityOperator(difficultyLevel, "Madness"))
			{
				siloModel = (GameObject)UnityEngine.Object.Instantiate(siloPrefab, new Vector3(0f, -6f, 0f), transform.rotation);
				UnityRuntimeServices.Invoke(siloModel.gameObject.GetComponent("MissleSiloScript"), "SetDifficulty", new object[1] { difficultyLevel }, typeof(MonoBehaviour));
			}
		}
	}
}
