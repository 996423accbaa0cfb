/*
 * Counts down from timeS: below 7 seconds the red light and both obstacles are hidden and the
 * green light shown, and below 1 second the green light is hidden again.
 */
using UnityEngine;

public class StartLight : MonoBehaviour {
	
	public GameObject REDD,GRENN;
	public GameObject Engel1,Engel2;
	public float timeS=10f;
	
	private void Start(){
		
		
		GRENN.SetActive(false);
		
	}
	
	private void Update(){
		
		// With the default 10, the green phase starts after 3 seconds and ends after 9.
		timeS-=Time.deltaTime;
		if (timeS <7.0f)
			
		{
			
			GRENN.SetActive(true);
			REDD.SetActive(false);
			Engel1.SetActive(false);
			Engel2.SetActive(false);
		}
		
		// Below 1 both checks pass each frame, so green is enabled then disabled in the same
		// Update and ends inactive.
		if(timeS<1.0f)
		{
			GRENN.SetActive(false);
			
		}
	}
}
