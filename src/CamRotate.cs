/*
 * Moves this object in a circle of radius distance around the target on the XZ plane, keeping its
 * own height and always facing the target.
 */
using UnityEngine;

public class CamRotate : MonoBehaviour
{
	public Transform target;
	public float distance = 3.0f;
	public float speed = 0.1f;
	
	void Start () {
		
	}
	
	/// <summary>
	/// LateUpdate runs after every Update, so the target has already moved this frame; sin/cos of
	/// Time.time give one full orbit every 2π seconds (about 6.28 s).
	/// </summary>
	void LateUpdate () {
		
		transform.position = new Vector3(target.position.x + Mathf.Sin(Time.time) * distance,
		                                 transform.position.y,
		                                 target.position.z + Mathf.Cos(Time.time) * distance);
		
		transform.LookAt (target.position);
		
	}
}
