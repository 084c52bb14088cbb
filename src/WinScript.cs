/*
 * Win screen menu: Main Menu loads the MainMenu scene, and Quit Game exits the application.
 */
using UnityEngine;

[System.Serializable]
public class WinScript : MonoBehaviour {
	
	public virtual void Start () {
		
	}
	
	public virtual void    Update (){
		
	 }
	
	public virtual void    OnGUI (){
		// Rects scale with the screen: x at 62.5%, width 15%, height 5%, with rows at 70% and 76%.
		if( GUI.Button( new Rect( 0.625f*Screen.width, 0.7f*Screen.height, 0.15f*Screen.width, 0.05f*Screen.height), "Main Menu" ) ){
			Application.LoadLevel("MainMenu");
		}
		
		if( GUI.Button( new Rect( 0.625f*Screen.width, 0.76f*Screen.height, 0.15f*Screen.width, 0.05f*Screen.height), "Quit Game" ) ){
			print ("Quiting Game");
			Application.Quit();
		}
	}
}
