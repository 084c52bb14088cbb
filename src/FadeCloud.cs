using UnityEngine;
using System.Collections;

/// <summary>
/// This script will repeatedly fade out and fade in a cloud component if it has this script attached.
/// </summary>
[System.Serializable]
public class FadeCloud : MonoBehaviour
{
    /// <summary> It will fade in this duration </summary>
    public float duration = 10;
    /// <summary> It will wait this duration between fades </summary>
    public float waitDuration = 3.0f;

    /// <summary> Time counter </summary>
    private float m_PassedTime;

    /// <summary> Cloud Component </summary>
    private CS_Cloud m_Cloud;



    public void OnEnable()
    {
        m_Cloud = GetComponent<CS_Cloud>();
        // Fading needs a CS_Cloud on the same object; without one no coroutine starts and only an
        // error is logged.
        if (m_Cloud != null)
            StartCoroutine(Fading());
        else
            Debug.LogError("FadeCloud script is not in a GameObject that contains a CS_Cloud!");
    }

    public IEnumerator Fading()
    {
        yield return null;

        while (true)
        {
            m_PassedTime = 0;
            while (m_PassedTime < duration)
            {
                // Counts down from 1. With duration 10, after 2.5 s this is 0.75. A duration of 0
                // or less skips both loops, so Fading snaps straight between 0 and 1.
                m_Cloud.Fading = 1 - m_PassedTime / duration;
                m_PassedTime += Time.deltaTime;
                yield return null;
            }

            m_Cloud.Fading = 0;

            yield return new WaitForSeconds(waitDuration);

            m_PassedTime = 0;
            while (m_PassedTime < duration)
            {
                m_Cloud.Fading = m_PassedTime / duration;
                m_PassedTime += Time.deltaTime;
                yield return null;
            }

            m_Cloud.Fading = 1;

            yield return new WaitForSeconds(waitDuration);
        }
    }
}
