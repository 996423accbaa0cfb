/*
 * Runs a timed chain of three explosions while an object named BombSystemK stays inside this
 * trigger. A countdown from bombtimex activates BOMB3, then BOMB2, then BOMB1, each with its own
 * sound, and the last step hides the two doors and destroys BOMBTetikK.
 */
using UnityEngine;

public class SiraliPatlama3 : MonoBehaviour {
	
	public GameObject BOMB1,BOMB2,BOMB3;
	public GameObject BOMBTetikK;
	public GameObject DOORX,DOORXX;
	public float bombtimex=14.0f;
	
	/// <summary>
	/// All three bombs start hidden so the activeSelf checks in Patla can tell which have fired.
	/// </summary>
	private void Start(){
	
		BOMB1.SetActive(false);
		BOMB2.SetActive(false);
		BOMB3.SetActive(false);

	}

	private void Update(){

	}

	/// <summary>
	/// Each stage fires once because it requires its bomb to still be inactive; AllMusic needs at
	/// least three clips and this object needs an AudioSource.
	/// </summary>
	private void Patla(){
		
		bombtimex-= Time.deltaTime;
		if (bombtimex<13.0f && !BOMB3.activeSelf)
		
		{
			BOMB3.SetActive(true);
			GetComponent<AudioSource>().PlayOneShot(AllMusic[0]);
		}
		
		if(bombtimex <7.0f && !BOMB2.activeSelf)
		{
			BOMB2.SetActive(true);
			GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
		}
		
		if (bombtimex <2.0f && !BOMB1.activeSelf)
		{
			BOMB1.SetActive(true);
			GetComponent<AudioSource>().PlayOneShot(AllMusic[2]);
			DOORX.SetActive(false);//BOMBA KAPISI OPEN
			DOORXX.SetActive(false);//BOMBA KAPISI OPEN
			Destroy(BOMBTetikK);
		}
	}
	
	/// <summary>
	/// Indexed 0 to 2 in Patla for the third, second and first bomb in firing order.
	/// </summary>
	public AudioClip[] AllMusic;
	
	/// <summary>
	/// The timer drops by deltaTime both in Patla and here, so twice per physics step; with a 0.02
	/// s step, 14 to 13 takes 25 steps (0.5 s). The BombSystemK object is destroyed once the timer
	/// falls below 1.
	/// </summary>
	void OnTriggerStay (Collider temas ){
		
		if(temas.gameObject.name == "BombSystemK")
		{
			Patla();
			bombtimex-=Time.deltaTime;
			if (bombtimex<1.0f)
			{
			Destroy(temas.gameObject);
			}
		}
	
	}
	
}
