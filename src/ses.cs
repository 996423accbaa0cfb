using UnityEngine;

/// <summary>
/// Plays one clip per named trigger object, SES00 through SES44, so AllMusic needs five clips in
/// that order and this object needs an AudioSource.
/// </summary>
public class ses : MonoBehaviour {
	
	public AudioClip[]  AllMusic;
	
	private void Start () {
		
	}
	
	private void Update () {
		
	}
	
	void OnTriggerEnter (Collider Effectt ) {
		
		
		if(Effectt.gameObject.name == "SES00")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[0]);	
			// The trigger object is destroyed after its sound, so each one plays only once.
			Destroy(Effectt.gameObject);
		}
		
		if(Effectt.gameObject.name == "SES11")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);	
			Destroy(Effectt.gameObject);
		}
		
		if(Effectt.gameObject.name == "SES22")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[2]);	
			Destroy(Effectt.gameObject);
		}
		
		if(Effectt.gameObject.name == "SES33")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[3]);	
			Destroy(Effectt.gameObject);
		}
		
		if(Effectt.gameObject.name == "SES44")
		{
			GetComponent<AudioSource>().PlayOneShot(AllMusic[4]);	
			Destroy(Effectt.gameObject);
		}
		
	}
	
}
