using UnityEngine;
using System.Collections;

[System.Serializable]
public class TitleUFOScript : MonoBehaviour {
	
	public bool waiting = false;
	
	public Vector3 randomPosition;
	
	public float moveDelay = 1;
	
		
	public virtual void  FixedUpdate (){
		if (waiting == false)
		{
			// SendMessage starts an IEnumerator method as a coroutine, so this launches LerpCube
			// once.
			SendMessage("LerpCube");
		}
		else
		{
			// Match position to where cube should go
			transform.position = Vector3.Lerp(transform.position,randomPosition,Time.deltaTime*1);
		}
	}
	
	
	public virtual IEnumerator  LerpCube (){
	   // Generate a random spot within chosen bounds
	   randomPosition = new Vector3(Random.Range(6,-6),Random.Range(4,-4));
	   
	   // Prevent script from restarting LerpCube() repeatedly
	   waiting = true;
	   
	   // Wait the number of seconds that moveDelay
	   // is set to. You can change moveDelay in the
	   // Inspector.
	   yield return new WaitForSeconds(moveDelay);
	   
	   // No longer waiting, so the script can move onto the next
	   // randomly generated location.
	   waiting = false;
	}
}
