/*
 * Runs the scene's level flow. A spawn loop moves the wave phase forward once no enemies remain.
 * NextLevel copies the run's stats and, after a delay, passes them to the GameManager. EndGame and
 * Reset restore lives, health and shields before loading another scene. OnGUI draws the HUD from
 * the shared fields and, while paused, offers buttons that call PauseGame or Reset.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

public partial class SceneManager : MonoBehaviour {

    public virtual IEnumerator NextLevel() {
        finalScore = score;
        finalLives = playerLives;
        finalHealth = ((int)(playerHealth));
        finalShields = ((int)(shieldHealth));
        // The shot, hit and miss counts go only into locals, so they are passed on but not kept in
        // fields like the other totals.
        var finalShots = shotsFired;
        var finalHits = hits;
        var finalMisses = misses;
        finalAccuracy = ((int)(accuracy));
        // This wait runs on scaled time, so it does not advance while the game is paused with
        // timeScale at 0.
        yield return new WaitForSeconds(4);
        // levelChange is called by name with these nine arguments in this order, so the receiver
        // must take them in the same order.
        UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "levelChange", new object[] { finalScore, finalLives, finalHealth, finalShields, finalShots, finalHits, finalMisses, finalAccuracy, difficulty }, typeof(MonoBehaviour));
        Camera.main.SendMessage("fadeOut");
    }

    private IEnumerator Spawn() {
        while (true) {
            // Each pass adds one and, after the wait, takes back any excess, so reqs settles at 1
            // and the check below runs about once a second.
            ++reqs;
            yield return new WaitForSeconds(1);
            if (reqs > 1) {
                --reqs;
            }
            if (((reqs == 1) 
                        && ((totalEnemies == 0) && (phase < 16)))) {
                ++phase;
                StartCoroutine(Spawn(phase, 2));
                reqs = 0;
            } else {
                yield return null;
            }
        }
    }

    // The wave schedule is L1Spawner's, on this object; this manager runs level 1.
    private IEnumerator Spawn(object levelPhase, object unused) {
        // Passes level 1, the phase and the current difficulty; the second argument is ignored.
        return ((L1Spawner)GetComponent(typeof(L1Spawner))).Spawn(1, levelPhase, difficulty);
    }

    public virtual void EndGame() {
        Camera.main.SendMessage("fadeOut");
        Application.LoadLevel("WinScreen");
        Screen.showCursor = true;
        finalScore = score;
        // finalScore keeps the pre-reset score, so the prints show the run's total and then 0.
        score = 0;
        print(("Final score: " + finalScore));
        print(("Score reset to: " + score));
        playerLives = 3;
        playerHealth = 100;
        shieldHealth = 100;
    }

    public virtual void Reset() {
        Screen.showCursor = true;
        finalScore = score;
        score = 0;
        playerLives = 3;
        playerHealth = 100;
        shieldHealth = 100;
        Application.LoadLevel("MainMenu");
        UnityRuntimeServices.Invoke(gameManager.gameObject.GetComponent("GameManager"), "Reset", new object[0], typeof(MonoBehaviour));
    }

    public virtual void StarfieldStop() {
        starfieldModel.Stop();
        starfieldModel.Clear();
    }

    public virtual void SetDifficulty(string level) {
        difficulty = level;
    }

    /// <summary>
    /// Because timeScale 0 freezes scaled time, the waits in Spawn and NextLevel stall until the
    /// game resumes.
    /// </summary>
    public virtual void PauseGame() {
        if ((!paused)) {
            paused = true;
            Screen.showCursor = true;
            Time.timeScale = 0;
        } else {
            paused = false;
            Screen.showCursor = false;
            Time.timeScale = 1;
        }
    }

    public virtual void OnGUI() {
        GUI.Label(new Rect(10, 10, 300, 25), ("Score: " + score));
        GUI.Label(new Rect(10, 25, 300, 25), ("Lives: " + playerLives));
        GUI.Label(new Rect(10, 40, 300, 25), ("Health: " + playerHealth));
        GUI.Label(new Rect(10, 55, 300, 25), ("Shields: " + shieldHealth));
        GUI.Label(new Rect(10, 70, 300, 25), ("Difficulty: " + difficulty));
        GUI.Label(new Rect(10, 85, 300, 25), ("Enemies: " + totalEnemies));
        GUI.Label(new Rect(10, 100, 300, 25), ("Total Shots: " + shotsFired));
        GUI.Label(new Rect(10, 115, 300, 25), (("Accuracy: " + accuracy) + "%"));
        GUI.Label(new Rect(10, 130, 300, 25), ("Level Phase: " + phase));
        GUI.Label(new Rect(10, 145, 300, 25), ("Planet: " + currentPlanet));
        if (paused) {
            // On an 800x600 screen, this button sits at x=300, y=210 and is 200x45; the next one
            // sits 60 pixels lower.
            if (GUI.Button(new Rect(((Screen.width / 2) - (0.125F * Screen.width)), ((Screen.height / 2) - (0.15F * Screen.height)), (0.25F * Screen.width), (0.075F * Screen.height)), "Return to Game")) {
                PauseGame();
            }
            if (GUI.Button(new Rect(((Screen.width / 2) - (0.125F * Screen.width)), ((Screen.height / 2) - (0.05F * Screen.height)), (0.25F * Screen.width), (0.075F * Screen.height)), "Quit Game")) {
                // Quit returns to the main menu through Reset.
                Reset();
            }
        }
    }
}
