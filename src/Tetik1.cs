/*
 * Reacts to trigger objects by name: each named BombSystem object entering shows its bomb, hides
 * its three doors, plays a sound and is destroyed. BombSystem2 is handled separately and must stay
 * inside the trigger for bombtime3 seconds before its bomb fires. Sounds come from AllMusic
 * through this object's AudioSource.
 */
using UnityEngine;

public class Tetik1 : MonoBehaviour {
	
	public GameObject BOMB1,BOMB11;
	public GameObject DOOR1,DOOR11,DOOR111;
	public GameObject BOMB2;
	public GameObject DOOR2,DOOR22,DOOR222;
	public GameObject BOMB3;
	public GameObject DOOR3,DOOR33,DOOR333;
	
	
	public GameObject BOMBX;//YAGBOMBA
	public GameObject DOORX,DOORXX,DOORXXX;//YAGBOMBA
	
	public GameObject BOMB4;
	public GameObject DOOR4,DOOR44,DOOR444;
	
	public float bombtime3=1.0f;
	
	
	
	/// <summary>
	/// Every bomb starts hidden; each is shown only by its matching trigger below.
	/// </summary>
	private void Start(){
		
		
		BOMB1.SetActive(false);
		BOMB2.SetActive(false);
		BOMB3.SetActive(false);
		BOMBX.SetActive(false);//YAGBOMBA
		BOMB4.SetActive(false);
		
	}
	
	private void Update(){
		
		
	}
	
	/// <summary>
	/// Index 0 is played for BombSystem and index 1 for every other trigger, so at least two clips
	/// are needed.
	/// </summary>
	public AudioClip[] AllMusic;

	/// <summary>
	/// Names are compared exactly, so a renamed or duplicated-suffix object such as "BombSystem
	/// (1)" matches nothing.
	/// </summary>
	void OnTriggerEnter (Collider temas )
	{
		
		if(temas.gameObject.name == "BombSystem")
		{
			// Only this branch also shows a second bomb object, BOMB11.
			BOMB1.SetActive(true);
			BOMB11.SetActive(true);
			DOOR1.SetActive(false);
			DOOR11.SetActive(false);
			DOOR111.SetActive(false);
			GetComponent<AudioSource>().PlayOneShot(AllMusic[0]);
			// Destroying the trigger object keeps the same entry from firing again.
			Destroy(temas.gameObject);
			
		}
		
		
		if(temas.gameObject.name == "BombSystem1")
		{
			BOMB2.SetActive(true);
			DOOR2.SetActive(false);
			DOOR22.SetActive(false);
			DOOR222.SetActive(false);
			GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
			Destroy(temas.gameObject);
			
		}
		
		if(temas.gameObject.name == "BombSystem4")
		{
			BOMB4.SetActive(true);
			DOOR4.SetActive(false);
			DOOR44.SetActive(false);
			DOOR444.SetActive(false);
			GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
			Destroy(temas.gameObject);
			
		}
		
		if(temas.gameObject.name == "BombSystemX")
		{
			BOMBX.SetActive(true);
			DOORX.SetActive(false);
			DOORXX.SetActive(false);
			DOORXXX.SetActive(false);
			GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
			Destroy(temas.gameObject);
			
		}
		
	}
	
	
	
	/// <summary>
	/// bombtime3 is shared and never reset, so contact time accumulates across separate stays; with
	/// the default 1.0 the bomb fires after about one second of total contact.
	/// </summary>
	void OnTriggerStay (Collider temas ){
		
		if(temas.gameObject.name == "BombSystem2")
		{
			bombtime3-=Time.deltaTime;
			if (bombtime3 <0.0f)
			{
				BOMB3.SetActive(true);
				DOOR3.SetActive(false);
				DOOR33.SetActive(false);
				DOOR333.SetActive(false);
				GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
				// Removing BombSystem2 ends the stay callbacks, so this block runs once.
				Destroy(temas.gameObject);
			}
			
		}
	}
}
