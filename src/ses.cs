/*
 * Plays one of five clips when an object named SES00 to SES44 enters this trigger, then destroys
 * that object so each sound point fires once.
 */
using UnityEngine;

public class ses : MonoBehaviour {
	
	public AudioClip[]  AllMusic;
	
	private void Start () {
		
	}
	
	private void Update () {
		
	}
	
	/// <summary>
	/// AllMusic needs at least five clips, indexed 0 to 4 in name order, and this object needs an
	/// AudioSource; other names are ignored.
	/// </summary>
	void OnTriggerEnter (Collider temas ) {
		
		
		if(temas.gameObject.name == "SES00")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[0]);	
			Destroy(temas.gameObject);
		}
		
		if(temas.gameObject.name == "SES11")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);	
			Destroy(temas.gameObject);
		}
		
		if(temas.gameObject.name == "SES22")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[2]);	
			Destroy(temas.gameObject);
		}
		
		if(temas.gameObject.name == "SES33")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[3]);	
			Destroy(temas.gameObject);
		}
		
		if(temas.gameObject.name == "SES44")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[4]);	
			Destroy(temas.gameObject);
		}
		
	}
	
}
