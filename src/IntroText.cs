/*
 * Shows a full-screen intro texture that fades in and then out on a timer. TextToggle sets the
 * fade direction and the visibility flag, and OnGUI moves alpha by fadeSpeed per second in that
 * direction, clamped to 0..1.
 */
using UnityEngine;

[System.Serializable]
public class IntroText : MonoBehaviour
{
	public Texture2D introTextTexture;
	public float fadeSpeed = 0.3f;
	public int drawDepth = -1000;
	
	private float alpha ;
	private int fadeDir = -1;
	private bool showText;
	
	
	public virtual void  Start (){
		StartCoroutine (TextToggle());
	}
	
	public virtual void  OnGUI (){
		if (showText)
		{
			alpha += this.fadeDir * this.fadeSpeed * Time.deltaTime;	
			alpha = Mathf.Clamp01(alpha);	
			Color color = GUI.color;
			color.a = alpha;
			GUI.color = color;
			GUI.depth = drawDepth;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), introTextTexture);
		}
	}
	
	public virtual System.Collections.IEnumerator  TextToggle (){
		yield return new WaitForSeconds (1);
		fadeDir = 1;
		showText = true;
		yield return new WaitForSeconds (4);
		fadeDir = -1;
		// At fadeSpeed 0.3, alpha needs about 3.3 seconds to fall from 1 to 0, so this 4-second
		// wait lets it vanish before drawing stops.
		yield return new WaitForSeconds (4);
		showText = false;
	}
}
