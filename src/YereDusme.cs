/*
 * Counts puan down from 550 by elapsed seconds, shows it in a GUI text, and activates the oyunsonu
 * object once it reaches 1; pickups named KALP and KALP1 are destroyed on contact with a sound.
 */
using UnityEngine;

public class YereDusme : MonoBehaviour {
	
	public AudioClip music;
	public AudioClip Music2;
	public GameObject oyunsonu;
	public float puan;
	public GUIText kalpsay;
	public float Kalpsayisi=23.0f;
	
	
	
	void Start () {
		
		oyunsonu.SetActive(false);		
		// Overrides any inspector value, so the countdown always starts at 550 seconds.
		puan=550.0f;		
	}
	
	void Update () {
		
		
		
		puan-= Time.deltaTime;
		kalpsay.text=puan.ToString();
		// Stays true every later frame, so SetActive(true) repeats after the end is reached and
		// puan keeps falling below zero.
		if (puan<= 1.0f )
		{
			oyunsonu.SetActive(true);
			
		}
		
	}
	
	void OnTriggerEnter (Collider kalptemas )
	{
		
		
		// Each pickup name plays its own clip; this object needs an AudioSource.
		if(kalptemas.gameObject.name == "KALP")
		{
			Destroy(kalptemas.gameObject);
			GetComponent<AudioSource>().PlayOneShot(music);
		}
		if(kalptemas.gameObject.name == "KALP1")
		{
			Destroy(kalptemas.gameObject);
			GetComponent<AudioSource>().PlayOneShot(Music2);	
		}
		
	}
}
