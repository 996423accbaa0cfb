/*
 * Draws one large textured button from the top-left corner that reloads the current scene when
 * pressed.
 */
using UnityEngine;

public class crasres : MonoBehaviour {
	
	public Texture2D RestartTexture;
	public GUIStyle pausestil;
	
	void Start () {
		
	}
	
	void OnGUI () {
		
		///// RESET BUTTON //////
		if(GUI.Button(new Rect(0,0,Screen.width/2*2,Screen.height/2*3),RestartTexture,pausestil))
		{
			
			Application.LoadLevel(Application.loadedLevel); 
		}
	}
	
	void Update () {
		
		
	}
}
