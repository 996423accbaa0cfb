using UnityEngine;

/// <summary>
/// Rotates the assigned objects by their per-frame angles only while AcKapa is true; another script
/// or the inspector must set it to start the motion.
/// </summary>
public class TurnTetik : MonoBehaviour {
	
	
	public GameObject UPP;
	public GameObject LEFTT;
	public GameObject DOWNN;
	public GameObject Rightt;
	public GameObject BACKK,BACKK2;
	public float UP1;
	public float LEFT1;
	public float DOWN1;
	public float Right1;
	public float BACK1,BACK2;
	//Boolean = true veya false olarak calisir
	public bool AcKapa=false;
	public bool AcKapa1=false;
	public bool AcKapa2=false;
	public bool AcKapa3=false;
	
	
	private void Start()
	{
		// Forces the rotation off at start regardless of the inspector value.
		AcKapa=false;
	}
	
	private void Update()
	{
		
		// Each object is rotated once per Update while the flag is set; with no flag the component
		// does nothing.
		if(AcKapa)//Bu false olan kodu true olarak secersek rutate islemi calisir
		{
			if(UPP)
			{
				
				UPP.transform.Rotate(Vector3.up *UP1);
				// With UPP assigned, the flag clears after one frame, so every object turns by
				// just one step per time AcKapa is set; with UPP unassigned, rotation continues
				// each frame.
				AcKapa=false;
				
			}
			
			if(LEFTT)
			{
				
				LEFTT.transform.Rotate(Vector3.left *LEFT1);
				
			}
			
			if(DOWNN)
			{
				
				DOWNN.transform.Rotate(Vector3.down*DOWN1);
				
			}
			
			if(Rightt)
			{
				
				Rightt.transform.Rotate(Vector3.right *Right1);
				
			}
			
			if(BACKK)
			{
				
				BACKK.transform.Rotate(Vector3.forward *BACK1);
				
			}
			
			if(BACKK2)
			{
				
				BACKK2.transform.Rotate(Vector3.back *BACK2);
				
			}
			
		}
	}
}
