/*
 * Draws a pause button that toggles an overlay with resume, restart and exit buttons, and switches
 * the gasiptal object on while the pause button shows and off while the overlay is open. The
 * layout comes from integer inspector fields used as divisors of the screen width or height, so
 * each must be non-zero. OnGUI can run several times per frame, once per GUI event, so these
 * SetActive calls repeat on each pass.
 */
using UnityEngine;

public class PauseButon : MonoBehaviour {
	//// USTTE PAUSE BTN YAZIYOR ///
	public GUIStyle kutu;
	public GUIStyle pausestil;
	public bool showControls = false;
	private bool pause; 
	public Texture2D ResumeTexture;
	public Texture2D PauseTexture;
	public Texture2D RestartTexture;
	public Texture2D ExitTexture;
	public GameObject gasiptal;
	/// <summary>
	/// Divisors of Screen.width for the pause button position, e.g. width 800 and xexeni 4 gives x
	/// = 200.
	/// </summary>
	public int xexeni;
	public int yexeni;
	public int xgenis;
	public int ygenis;
	public int xgen;
	public int ygen;
	/// <summary>
	/// Divisor giving the shared vertical position of the three overlay buttons; bir, iki and uc
	/// give their horizontal positions the same way.
	/// </summary>
	public int butonx;
	public int bir;
	public int iki;
	public int uc;
	
	void Start () {
		
		// pause is never cleared in this class, so the pause button is drawn on every GUI pass.
		pause =true;
	}
	
	void Update () {
		
		
	}
	
	void OnGUI () {
		
		GUI.depth=1;
		
		if(pause)
		{
			
			// Both divisions are integer; a divisor of 0 throws DivideByZeroException. Size e.g.
			// 800/2*0.25 = 100 pixels wide.
			if(GUI.Button(new Rect(Screen.width/xexeni,Screen.width/yexeni,Screen.width/2*0.25f,Screen.height/2*0.25f),PauseTexture,pausestil))
			{
				showControls = !showControls;
			}
			gasiptal.SetActive(true);
		}
		
		
		
		// Because this block runs after the pause block in the same pass, gasiptal ends each pass
		// inactive whenever the overlay is shown.
		if (showControls)
		{
			GUI.BeginGroup (new Rect (0, 0, Screen.width,Screen.height));
			GUI.Box (new Rect(Screen.width/xgenis,Screen.height/ygenis, Screen.width/xgen,Screen.width/ygen), string.Empty, kutu);
			if(GUI.Button(new Rect(Screen.width/bir,Screen.width/butonx,Screen.width/2*0.4f,Screen.height/2*0.4f),ResumeTexture,pausestil))
			{
				showControls = !showControls;
			}
			gasiptal.SetActive(false);
			
			if(GUI.Button(new Rect(Screen.width/iki,Screen.width/butonx,Screen.width/2*0.4f,Screen.height/2*0.4f),RestartTexture,pausestil))
			{
				
				// Reloads the scene that is currently loaded, restarting it from its start state.
				Application.LoadLevel(Application.loadedLevel); 
			}
			
			if(GUI.Button(new Rect(Screen.width/uc,Screen.width/butonx,Screen.width/2*0.4f,Screen.height/2*0.4f),ExitTexture,pausestil))
			{
				
				
				Application.LoadLevel("menus"); 
			}
			GUI.EndGroup ();
			
		}
	}
}
