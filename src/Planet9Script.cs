/*
 * Spins the object about its Z axis at 40 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class Planet9Script : MonoBehaviour {
    void Start () {
    }
    
    void Update () {
		transform.Rotate(new Vector3(0, 0, -10) * Time.deltaTime * 4 );
		}
}
