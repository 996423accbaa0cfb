/*
 * Draws a textured button in the top-left corner that loads the "menus" scene when pressed.
 */
using UnityEngine;

public class MenuButon : MonoBehaviour {
	
	public GUIStyle pausestil;
	public Texture2D PauseTexture;
	
	
	void Start () {
		
	}
	
	void Update () {
		
		
	}
	
	void OnGUI () {
		
		GUI.depth=1;
		
		// Screen.width/2 is integer division before scaling, e.g. width 1000 gives 500*0.35 = 175
		// pixels.
		if(GUI.Button(new Rect(0,0,Screen.width/2*0.35f,Screen.height/2*0.35f),PauseTexture,pausestil))
		{
			
			Application.LoadLevel("menus");
		}
		
	}
}
