/*
 * Shows and hides scene objects as the attached object passes named trigger markers. Start hides
 * every Olustur object. A marker named OlusturN later shows OlusturN, and one named SilN hides
 * SilN, for N empty or 1 to 8. In both cases the marker is destroyed, so each marker fires once.
 */
using UnityEngine;

public class PatlamaEffect : MonoBehaviour {
	
/// <summary>
/// Olustur and Sil fields with the same suffix are independent. Start does not hide the Sil
/// objects, so they keep their scene state until their marker is hit.
/// </summary>
public GameObject Olustur;
public GameObject Sil;
	
public GameObject Olustur1;
public GameObject Sil1;
	
public GameObject Olustur2;
public GameObject Sil2;
	
public GameObject Olustur3;
public GameObject Sil3;
	
public GameObject Olustur4;
public GameObject Sil4;
	
public GameObject Olustur5;
public GameObject Sil5;
	
public GameObject Olustur6;
public GameObject Sil6;
	
public GameObject Olustur7;
public GameObject Sil7;
	
public GameObject Olustur8;
public GameObject Sil8;
	
	
	// Use this for initialization
	void Start () {
		Olustur.SetActive(false);
		Olustur1.SetActive(false);
		Olustur2.SetActive(false);
		Olustur3.SetActive(false);
		Olustur4.SetActive(false);
		Olustur5.SetActive(false);
		Olustur6.SetActive(false);
		Olustur7.SetActive(false);
		Olustur8.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider temas) {
		
		if (temas.gameObject.name == "Olustur") {
			Olustur.SetActive(true);
			// With the marker destroyed, passing the same spot again does not switch anything a
			// second time.
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Olustur1") {
			Olustur1.SetActive(true);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Olustur2") {
			Olustur2.SetActive(true);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Olustur3") {
			Olustur3.SetActive(true);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Olustur4") {
			Olustur4.SetActive(true);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Olustur5") {
			Olustur5.SetActive(true);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Olustur6") {
			Olustur6.SetActive(true);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Olustur7") {
			Olustur7.SetActive(true);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Olustur8") {
			Olustur8.SetActive(true);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil") {
			// Nothing in this class turns a hidden Sil object back on, so it stays hidden for the
			// rest of the scene.
			Sil.SetActive(false);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil1") {
			Sil1.SetActive(false);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil2") {
			Sil2.SetActive(false);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil3") {
			Sil3.SetActive(false);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil4") {
			Sil4.SetActive(false);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil5") {
			Sil5.SetActive(false);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil6") {
			Sil6.SetActive(false);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil7") {
			Sil7.SetActive(false);
			Destroy(temas.gameObject);
		}
		
		if (temas.gameObject.name == "Sil8") {
			Sil8.SetActive(false);
			Destroy(temas.gameObject);
		}
	}
}
