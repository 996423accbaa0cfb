/*
 * Handles pickups seven to thirteen the way MyCameraControl handles one to six. When a trigger
 * with a matching exact name is entered, both objects of that pair are hidden and a clip from
 * AllMusic plays through this object's AudioSource. It keeps no state between hits.
 */
using UnityEngine;

public class OnlyFreeObje : MonoBehaviour {
	
	
public 	GameObject FreeObje7;
public 	GameObject FreeObje70;
	
public 	GameObject FreeObje8;
public 	GameObject FreeObje80;
	
public 	GameObject FreeObje9;
public 	GameObject FreeObje90;
	
	
/// <summary>
/// Here FreeObje10 is pickup ten, matched by the trigger name FreeObje10, and pairs with
/// FreeObje10x rather than a zero-suffixed name.
/// </summary>
public 	GameObject FreeObje10;
public 	GameObject FreeObje10x;
	
public 	GameObject FreeObje11;
public 	GameObject FreeObje11x;
	
public 	GameObject FreeObje12;
public 	GameObject FreeObje12x;
	
public 	GameObject FreeObje13;
public 	GameObject FreeObje13x;
	
/// <summary>
/// Indices start at 0 here: pickup 7 plays AllMusic[0] and pickup 13 plays AllMusic[6], so at least
/// seven clips are needed.
/// </summary>
public AudioClip[] AllMusic;
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	
	void OnTriggerEnter (Collider FreeTemas) {
		//FREE OBJE07
		if (FreeTemas.gameObject.name == "FreeObje7") {
			FreeObje7.SetActive(false);
			FreeObje70.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[0]);
		}
		
		//FREE OBJE08
		if (FreeTemas.gameObject.name == "FreeObje8") {
			FreeObje8.SetActive(false);
			FreeObje80.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
		}
		
		//FREE OBJE09
		if (FreeTemas.gameObject.name == "FreeObje9") {
			FreeObje9.SetActive(false);
			FreeObje90.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[2]);
		}
		
		//FREE OBJE10
		if (FreeTemas.gameObject.name == "FreeObje10") {
			FreeObje10.SetActive(false);
			FreeObje10x.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[3]);
		}
		
		//FREE OBJE11
		if (FreeTemas.gameObject.name == "FreeObje11") {
			FreeObje11.SetActive(false);
			FreeObje11x.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[4]);
		}
		
		//FREE OBJE12
		if (FreeTemas.gameObject.name == "FreeObje12") {
			FreeObje12.SetActive(false);
			FreeObje12x.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[5]);
		}
		
		
		//FREE OBJE13
		if (FreeTemas.gameObject.name == "FreeObje13") {
			FreeObje13.SetActive(false);
			FreeObje13x.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[6]);
		}
	}
}
