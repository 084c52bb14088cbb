/*
 * Removes a spark or explosion effect about 0.5 s after it appears; both coroutines start together
 * and run independently.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SparksCleanup : MonoBehaviour {
	
	public virtual void  Start (){
		StartCoroutine(InitialPause());
		StartCoroutine(ExplosionCleanup());
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual IEnumerator  InitialPause (){
		yield return new WaitForSeconds(0.5f);
	}
	
	public virtual IEnumerator  ExplosionCleanup (){
		yield return new WaitForSeconds(0.5f);
		Destroy(gameObject);
	}
}
