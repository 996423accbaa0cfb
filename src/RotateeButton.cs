/*
 * Draws an on-screen button. A click sets Duzel, and the next Update forwards it as ArabaDuzel on
 * the Player's MyCameraControl, then clears it.
 */
using UnityEngine;

public class RotateeButton : MonoBehaviour {
	
	public int xexeni;
	public int yexeni;
	
	public bool Duzel;
	
	public Texture2D DONUSresim;
	
	public GUIStyle DonusTema;

	// Use this for initialization
	void Start () {
		Duzel = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Duzel == true) {
			GameObject.Find("Player").GetComponent<MyCameraControl>().ArabaDuzel = true;
			
			Duzel = false;
		}
	}
	
	void OnGUI(){
		if (GUI.Button(new Rect(Screen.width/ xexeni, (Screen.width / yexeni), Screen.width/2*0.25f,Screen.height/2*0.25f ),DONUSresim, DonusTema)){
			Duzel = true;
		}
	}
}
