/*
 * Click-to-shoot round: a left click raycasts up to 100 units from the mouse and, on an
 * Enemy-tagged hit, decrements its numberOfClicks. CountDown ticks each second and finally loads
 * WinScreen or LoseScreen by score.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class WB_PlayerScript1 : MonoBehaviour {
	
	public int score;
	public float gameTime = 30;
	private int pointsToWin =10;
		
	public virtual IEnumerator  Start (){
		
		yield return new WaitForSeconds(3);
		InvokeRepeating ("CountDown", 1, 1);
		
	}

	public virtual void  Update (){
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit;
			Ray mouseRay = Camera.main.ScreenPointToRay(Input.mousePosition);
	
			if (Physics.Raycast (mouseRay, out hit, 100.0f)){
				if(hit.transform.tag == "Enemy"){
					EnemyScript enemyHit = (EnemyScript)hit.transform.GetComponent(typeof(EnemyScript));
					enemyHit.numberOfClicks --;
					
					// Points count only when the clicks reach exactly 0.
					if(enemyHit.numberOfClicks == 0)
					score = score + enemyHit.enemyPoints;
				}
			}
		}
	}
	
	public virtual void  CountDown (){
	   	// From 30 this reaches 0 on the 30th tick, about 34 s after Start (3 s wait plus 1 s first
	   	// delay).
	   	if ((gameTime -= 1) == 0){
	   		CancelInvoke ("CountDown");
			 
			if(score >= pointsToWin)
				Application.LoadLevel("WinScreen");
			else
				Application.LoadLevel("LoseScreen");
		}
	}
	
	public virtual void  OnGUI (){
		GUI.Label (new Rect (10,10,100,20), "Score: " + score);
		GUI.Label (new Rect (10,25,100,30), "Time: " + gameTime);	
	}
		
}
