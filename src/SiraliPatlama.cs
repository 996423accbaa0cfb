/*
 * Five-bomb version of the same chain. While BombSystemY stays in the trigger, bombtimex falls
 * from 29: DOORXX hides below 28, and BOMB0 to BOMB4 turn on with clips below 26, 20, 14, 8 and 2.
 * The last bomb also hides DOORX.
 */
using UnityEngine;

public class SiraliPatlama : MonoBehaviour {

public GameObject BOMB0;
public GameObject BOMB1;
public GameObject BOMB2;
public GameObject BOMB3;
public GameObject BOMB4;	
public GameObject DOORX;
public GameObject DOORXX;	
	
	public AudioClip[] AllMusic;

	float bombtimex = 29.0f;	
	
	// Use this for initialization
	void Start () {
		BOMB0.SetActive(false);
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
		
	if (bombtimex < 28) {
		DOORXX.SetActive(false);
	}
		
	//bomba (0)
	if (bombtimex < 26 && !BOMB0.activeSelf) {
		BOMB0.SetActive(true);
		
		GetComponent<AudioSource>().PlayOneShot(AllMusic[0]);
	}
		
	//bomba (1)
	if (bombtimex < 20 && !BOMB1.activeSelf) {
		BOMB1.SetActive(true);
		
		GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
	}
		
	//bomba (2)
	if (bombtimex < 14 && !BOMB2.activeSelf) {
		BOMB2.SetActive(true);
		
		GetComponent<AudioSource>().PlayOneShot(AllMusic[2]);
	}
		
	//bomba (3)
	if (bombtimex < 8 && !BOMB3.activeSelf) {
		BOMB3.SetActive(true);
		
		GetComponent<AudioSource>().PlayOneShot(AllMusic[3]);
	}
		
	//bomba (4)
	if (bombtimex < 2 && !BOMB4.activeSelf) {
		BOMB4.SetActive(true);
		DOORX.SetActive(false);
		
		GetComponent<AudioSource>().PlayOneShot(AllMusic[4]);
	}
	}
	
	void OnTriggerStay (Collider temas) {
		if (temas.gameObject.name == "BombSystemY") {
			Patla();
			
			bombtimex -= Time.deltaTime;
					
			if (bombtimex < 1) {
				Destroy(temas.gameObject);			
			}
		}	
	}	
}
