/*
 * Reacts to trigger volumes by the exact name of the touched object. Camera names leave one of
 * fourteen camera objects active. The Acik and Kapali names set flags on turn scripts found by
 * name. Bridge names hide a group of bridge and door objects, and pickup names hide a pair of
 * objects; both of these also play a clip from AllMusic. Start puts the cameras in a known state
 * with only NormalCam on. ArabaDuzel is a one-shot request: RotateeButton sets it on the object
 * named Player, and Update consumes it with one rotation reset.
 */
using UnityEngine;

public class MyCameraControl : MonoBehaviour
{
	/// <summary>
	/// NormalCam through MapCamera, including the six FreeCam fields, form one set of fourteen
	/// cameras. Start and every camera branch in OnTriggerEnter write all fourteen, so a new camera
	/// must be added to all fifteen blocks, or an earlier view can stay on beside it.
	/// </summary>
	public GameObject NormalCam;
		
	public GameObject TirmanisCam;
		
	public GameObject inisCam;
	
	public GameObject ActionCam;
	
	/// <summary>
	/// Selected by a trigger named CamUzak; it is the only camera whose trigger name differs from
	/// its field name.
	/// </summary>
	public GameObject UzakCam;
	
	public GameObject BackCam;
	
	public GameObject DriverCam;
				
	public GameObject MapCamera;
	
	//Free Kamera
	public GameObject FreeCam;
	
	public GameObject FreeCam1;
		
	public GameObject FreeCam2;
	
	public GameObject FreeCam3;
	
	public GameObject FreeCam4;
	
	public GameObject FreeCam5;
	
	//KopruAcma
	public GameObject Kopruacma1;
	/// <summary>
	/// Hidden with Kopruacma1, Kopru11, door1 and door11 by a trigger named Kopruacma; the fields
	/// ending in 2 are hidden by a trigger named Kopruacma2.
	/// </summary>
	public GameObject Kopru1;
	public GameObject Kopru11;
	public GameObject door1;
	public GameObject door11;
	
	public GameObject Kopruacma2;
	public GameObject Kopru2;
	public GameObject Kopru22;
	public GameObject door2;
	public GameObject door22;

	
	//Free Objeler
	public GameObject FreeObje1;
	/// <summary>
	/// Partner of FreeObje1, not a tenth pickup: each FreeObjeN pairs with FreeObjeN0, and both
	/// hide when a trigger named FreeObjeN is entered, for N from 1 to 6.
	/// </summary>
	public GameObject FreeObje10;	
	
	public GameObject FreeObje2;
	public GameObject FreeObje20;	
	
	public GameObject FreeObje3;
	public GameObject FreeObje30;	
	
	public GameObject FreeObje4;
	public GameObject FreeObje40;	
	
	public GameObject FreeObje5;
	public GameObject FreeObje50;	
	
	public GameObject FreeObje6;
	public GameObject FreeObje60;	
	
	
	
	/// <summary>
	/// Only Update acts on this flag and clears it after one reset, so setting it several times
	/// before that Update still gives a single reset.
	/// </summary>
	public bool ArabaDuzel;
	
	/// <summary>
	/// Indices 1 to 8 are read: 1 to 6 for the pickups and 7 and 8 for the bridges. At least nine
	/// clips are needed, and index 0 is never played here. A shorter array throws
	/// IndexOutOfRangeException when that trigger is hit.
	/// </summary>
	public AudioClip[] AllMusic;
	
	/// <summary>
	/// An unassigned camera field makes its SetActive call throw, and the lines after it are
	/// skipped, leaving those cameras in their scene state.
	/// </summary>
	void Start ()
	{
		// Discards any value saved in the Inspector so no rotation reset runs on the first frame.
		ArabaDuzel = false;
		//camera config
		NormalCam.SetActive(true);
		
		TirmanisCam.SetActive(false);
		
		inisCam.SetActive(false);
		
		ActionCam.SetActive(false);
		
		UzakCam.SetActive(false);
		
		BackCam.SetActive(false);
		
		DriverCam.SetActive(false);
		
		FreeCam.SetActive(false);
		
		FreeCam1.SetActive(false);
		
		FreeCam2.SetActive(false);
		
		FreeCam3.SetActive(false);
		
		FreeCam4.SetActive(false);
		
		FreeCam5.SetActive(false);

		MapCamera.SetActive(false);
	}
	
	/// <summary>
	/// The tests are separate ifs, but all names differ, so one entry runs the single matching
	/// branch or none. Matching is exact and case-sensitive: a trigger named FreeObje10 matches
	/// none of the FreeObje1 to FreeObje6 tests, and a name with a (Clone) suffix matches nothing.
	/// </summary>
	void OnTriggerEnter(Collider CamTemas) {
	
		// Each camera branch writes every camera, so the outcome does not depend on which camera
		// was on before, and re-entering the same trigger repeats the same state.
		if (CamTemas.gameObject.name == "NormalCam"){
			NormalCam.SetActive(true);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "CamUzak"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(true);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "inisCam"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(true);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);
			
			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "ActionCam"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(true);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "TirmanisCam"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(true);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "BackCam"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(true);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "DriverCam"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(true);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "FreeCam"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(true);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "FreeCam1"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(true);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "FreeCam2"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(true);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "FreeCam3"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(true);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "FreeCam4"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(true);
			
			FreeCam5.SetActive(false);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "FreeCam5"){
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(true);

			MapCamera.SetActive(false);
		}
		
		if (CamTemas.gameObject.name == "MapCamera") {
			NormalCam.SetActive(false);
		
			TirmanisCam.SetActive(false);
		
			inisCam.SetActive(false);
			
			ActionCam.SetActive(false);
			
			UzakCam.SetActive(false);
			
			BackCam.SetActive(false);
			
			DriverCam.SetActive(false);
			
			FreeCam.SetActive(false);
			
			FreeCam1.SetActive(false);
			
			FreeCam2.SetActive(false);
			
			FreeCam3.SetActive(false);
			
			FreeCam4.SetActive(false);
			
			FreeCam5.SetActive(false);
			
			MapCamera.SetActive(true);
		}
		
		// Acik sets and Kapali clears AcKapa on the TurnTetik component of the object named
		// Virajscript; the numbered pairs do the same on Virajscript1 to Virajscript3 with their
		// own component types. GameObject.Find searches the scene on every hit and returns null
		// when no active object has that name, and the chained GetComponent call then throws.
		if (CamTemas.gameObject.name == "Acik"){
			GameObject.Find("Virajscript").GetComponent<TurnTetik>().AcKapa = true;
		}
		
		if (CamTemas.gameObject.name == "Kapali"){
			GameObject.Find("Virajscript").GetComponent<TurnTetik>().AcKapa = false;
		}
		
		if (CamTemas.gameObject.name == "Acik1"){
			GameObject.Find("Virajscript1").GetComponent<TurnTetik1>().AcKapa1 = true;
		}
		
		if (CamTemas.gameObject.name == "Kapali1"){
			GameObject.Find("Virajscript1").GetComponent<TurnTetik1>().AcKapa1 = false;
		}
		
			if (CamTemas.gameObject.name == "Acik2"){
			GameObject.Find("Virajscript2").GetComponent<TurnTetik2>().AcKapa2 = true;
		}
		
		if (CamTemas.gameObject.name == "Kapali2"){
			GameObject.Find("Virajscript2").GetComponent<TurnTetik2>().AcKapa2 = false;
		}
		
			if (CamTemas.gameObject.name == "Acik3"){
			GameObject.Find("Virajscript3").GetComponent<TurnTetik3>().AcKapa3 = true;
		}
		
		if (CamTemas.gameObject.name == "Kapali3"){
			GameObject.Find("Virajscript3").GetComponent<TurnTetik3>().AcKapa3 = false;
		}
		
		//Kopru
		if (CamTemas.gameObject.name == "Kopruacma"){
			// Destroy is deferred to the end of the frame, so CamTemas.gameObject stays readable
			// for the rest of this method, including the name tests below. Once the touched object
			// is gone, it cannot raise this branch again.
			Destroy(CamTemas.gameObject);
			Kopruacma1.SetActive(false);
			Kopru1.SetActive(false);
			Kopru11.SetActive(false);
			door1.SetActive(false);
			door11.SetActive(false);
			
			// Needs an AudioSource on this same object. Every sound in this class plays through it
			// with PlayOneShot, so clips can overlap.
			GetComponent<AudioSource>().PlayOneShot(AllMusic[7]);
			
			Destroy(CamTemas.gameObject);
		}
		
		// This branch does not destroy the touched object. It can fire again, replaying
		// AllMusic[8], unless that object is one of the five hidden here, since an inactive
		// collider raises no trigger events.
		if (CamTemas.gameObject.name == "Kopruacma2"){
			GetComponent<AudioSource>().PlayOneShot(AllMusic[8]);
			Kopru2.SetActive(false);
			Kopru22.SetActive(false);
			door2.SetActive(false);
			door22.SetActive(false);
			Kopruacma2.SetActive(false);

		}
		
		//FREE OBJE01
		if (CamTemas.gameObject.name == "FreeObje1") {
			// Pickups 1 to 6 share this pattern: hide the pair and play the clip with the same
			// index, e.g. FreeObje3 plays AllMusic[3]. Nothing here counts or remembers the
			// pickup.
			FreeObje1.SetActive(false);
			FreeObje10.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[1]);
		}
		
		//FREE OBJE02
		if (CamTemas.gameObject.name == "FreeObje2") {
			FreeObje2.SetActive(false);
			FreeObje20.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[2]);
		}
		
		//FREE OBJE03
		if (CamTemas.gameObject.name == "FreeObje3") {
			FreeObje3.SetActive(false);
			FreeObje30.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[3]);
		}
		
		//FREE OBJE04
		if (CamTemas.gameObject.name == "FreeObje4") {
			FreeObje4.SetActive(false);
			FreeObje40.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[4]);
		}
		
		//FREE OBJE05
		if (CamTemas.gameObject.name == "FreeObje5") {
			FreeObje5.SetActive(false);
			FreeObje50.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[5]);
		}
		
		//FREE OBJE06
		if (CamTemas.gameObject.name == "FreeObje6") {
			FreeObje6.SetActive(false);
			FreeObje60.SetActive(false);
			
			GetComponent<AudioSource>().PlayOneShot(AllMusic[6]);
		}
	}

	void Update ()
	{
			
		
		if (ArabaDuzel) {
			// transform.rotation hands back a copy, so the edited quaternion has to be assigned
			// back. Zeroing x, y and z keeps only the w component of the current rotation.
			Quaternion MyRotate = transform.rotation;
			
			MyRotate.x = 0.0f;
			MyRotate.y = 0.0f;
			MyRotate.z = 0.0f;
			
			transform.rotation = MyRotate;
			
			// Clearing here makes one request give one reset. A click sets Duzel in OnGUI, and
			// RotateeButton's next Update sets this flag. Since the two Updates run in no fixed
			// order, the reset lands one or two frames after the click.
			ArabaDuzel = false;
		}
	}
}
