/*
 * Cycles through a list of objects on the NextCamera button, leaving exactly one active and
 * showing its name in a GUI text label.
 */
using UnityEngine;

public class KameraSec : MonoBehaviour {
	
	public GUIText camSwitchButton;
	public GameObject[] objects;
	private int currentActiveObject;
	
	/// <summary>
	/// Only resets the index and label; the objects' active states are left as set in the scene
	/// until the first switch. An empty array throws here.
	/// </summary>
	void OnEnable ()
	{
		
		currentActiveObject = 0;
		camSwitchButton.text = objects[currentActiveObject].name;
	}
	
	void Update ()
	{
		
		if(CrossPlatformInput.GetButtonDown("NextCamera"))
		{
			// Wraps to 0 after the last entry, e.g. with 3 objects index 2 goes to 0.
			int newObjectIndex = (currentActiveObject + 1 >= objects.Length ? 0 : currentActiveObject + 1);
			for(int i = 0; i< objects.Length ; i++)
				objects[i].SetActive(i == newObjectIndex);
			
			currentActiveObject = newObjectIndex;
			
			camSwitchButton.text = objects[currentActiveObject].name;
		}
		
	}
}
