/*
 * Removes its game object two seconds after Start through a coroutine; the other two-second
 * coroutine started alongside it only waits and then ends.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class DelayedDestroy : MonoBehaviour
{
	public virtual void Start()
	{
		StartCoroutine(InitialPause());
		StartCoroutine(ExplosionCleanup());
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator InitialPause()
	{
		yield return new WaitForSeconds(2f);
	}

	public virtual IEnumerator ExplosionCleanup()
	{
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
	}
}
