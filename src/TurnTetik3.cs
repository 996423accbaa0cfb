using UnityEngine;

/// <summary>
/// Rotates the assigned objects by their per-frame angles every frame while AcKapa3 is true, with
/// each angle applied once per Update.
/// </summary>
public class TurnTetik3 : MonoBehaviour {
	
	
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
	
	public bool AcKapa3=false;

	
	
	private void Start()
	{

		// Starts off regardless of the inspector value; it must be switched on from elsewhere.
		AcKapa3=false;//BOMBALI TETIK OFF
	}
	
	private void Update()
	{
		
		// Nothing in this class clears the flag, so once on the objects keep turning each frame.
		if( AcKapa3)//Bu false olan kodu true olarak secersek rutate islemi calisir
		{
			if(UPP)
			{
				
				UPP.transform.Rotate(Vector3.up *UP1);
				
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
			
			// BACKK and BACKK2 both rotate about Vector3.back, so their signs share one direction.
			if(BACKK)
			{
				
				BACKK.transform.Rotate(Vector3.back *BACK1);
				
			}
			
			if(BACKK2)
			{
				
				BACKK2.transform.Rotate(Vector3.back *BACK2);
				
			}
			
		}
		
	}
}
