using UnityEngine;

/// <summary>
/// On every scene's Main Camera. fadeOut and fadeIn fade a full-screen texture to opaque and back
/// to clear, the way IntroText fades its text. FindPlayer finds the saucer, and the camera keeps
/// its offset from it from then on.
/// </summary>
[System.Serializable]
public class CameraScript : MonoBehaviour
{
	public Texture2D fadeTexture;
	public float fadeSpeed = 0.5f;
	public int drawDepth = -1000;
	
	private float alpha;
	private int fadeDir = -1;
	
	private GameObject[] playerList;
	public GameObject player;
	private Vector3 offset;
	
	public virtual void  Update (){
		if (player)
			transform.position = player.transform.position + offset;
	}
	
	public virtual void  OnGUI (){
		// Alpha starts at 0. At fadeSpeed 0.5 a full fade takes two seconds.
		alpha += this.fadeDir * this.fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		if (alpha > 0)
		{
			Color color = GUI.color;
			color.a = alpha;
			GUI.color = color;
			GUI.depth = drawDepth;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture);
		}
	}
	
	public virtual void  fadeOut (){
		fadeDir = 1;
	}
	
	public virtual void  fadeIn (){
		fadeDir = -1;
	}
	
	public virtual void  FindPlayer (){
		playerList = GameObject.FindGameObjectsWithTag("Player");
		player = playerList[0];
		offset = transform.position - player.transform.position;
	}
}
