using UnityEngine;

/// <summary>
/// A clickable enemy: each click takes one off numberOfClicks, and the click that reaches zero
/// scores enemyPoints.
/// </summary>
[System.Serializable]
public class EnemyScript : MonoBehaviour {
	
	public int numberOfClicks;
	public int enemyPoints;
}
