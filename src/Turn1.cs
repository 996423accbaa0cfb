/*
 * Spins each assigned object every frame about its own axis, by a fixed angle per frame taken from
 * the matching float field.
 */
using UnityEngine;

public class Turn1 : MonoBehaviour {
	
	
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
	
	
	
	private void Start(){
		
		
	}
	
	/// <summary>
	/// Unassigned objects are skipped by the null checks, so any subset can be used.
	/// </summary>
	private void Update()
	{
		
		
		if(UPP)
		{
			
			// Rotate takes degrees per call and is not scaled by deltaTime, so speed depends on
			// frame rate, e.g. UP1 = 2 at 60 fps turns 120 degrees per second.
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
