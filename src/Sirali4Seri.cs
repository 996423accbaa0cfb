/*
 * Runs while the object named BombSystemS stays inside this trigger. A countdown from 12 hides
 * DOORXX and turns on BOMB1, BOMB2 and BOMB3, each with a clip, below 12, 10 and 8. Below 6 it
 * turns on BOMB4 and hides DOORX.
 */
using UnityEngine;

public class Sirali4Seri : MonoBehaviour {

public GameObject BOMB1;
public GameObject BOMB2;
public GameObject BOMB3;
public GameObject BOMB4;	
public GameObject DOORX;
public GameObject DOORXX;	

public AudioClip[] AllMusic;
	
	float bombtimex = 12.0f;	
	
	// Use this for initialization
	void Start () {
		BOMB1.SetActive(false);
		BOMB2.SetActive(false);
		BOMB3.SetActive(false);
		BOMB4.SetActive(false);
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void Patla() {
		
		bombtimex -= Time.deltaTime;
		
		//bomba (1)
	if (bombtimex < 12) {
		DOORXX.SetActive(false);
	}
		
		//bomba (1)
	if (bombtimex < 12 && !BOMB1.activeSelf) {
		BOMB1.SetActive(true);
		
		GetComponent<AudioSource>().PlayOneShot(AllMusic[0]);
	}
		
		//bomba (2)
	if (bombtimex < 10 && !BOMB2.activeSelf) {
		BOMB2.SetActive(true);
		
		GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
	}
		
		//bomba (3)
	if (bombtimex < 8 && !BOMB3.activeSelf) {
		BOMB3.SetActive(true);
		
		GetComponent<AudioSource>().PlayOneShot(AllMusic[2]);
	}
		
		//bomba (4)
	if (bombtimex < 6) {
		BOMB4.SetActive(true);
		DOORX.SetActive(false);
	}
	}
	
	void OnTriggerStay (Collider temas) {
		if (temas.gameObject.name == "BombSystemS") {
			Patla();
			
			// The countdown falls twice per call, once in Patla and once here, so each two-unit
			// gap takes about one second of overlap. Below 5 the marker is destroyed and the calls
			// stop.
			bombtimex -= Time.deltaTime;
					
			if (bombtimex < 5) {
				Destroy(temas.gameObject);			
			}
		}	
	}	
}
