/*
 * Applies an impulse explosion force each frame to every rigidbody within radius of the bomb
 * object while this component is active.
 */
using UnityEngine;

public class bombscript1 : MonoBehaviour {
	
	public GameObject bomb;
	public float power = 100 ;
	public float radius = 8;
	public float upforce = 1;
	
	
	
	private void Start () {
		
	}
	
	/// <summary>
	/// Runs every frame, so the push continues for as long as this object stays active.
	/// </summary>
	private void Update () {
		
		patla();
		
	}
	
	private void patla () {
		
		Vector3 explosionPos = bomb.transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		foreach (Collider hit in colliders)
		{
			Rigidbody rb = hit.GetComponent<Rigidbody>();
			
			// Colliders without a Rigidbody, such as static scenery, are skipped by this null
			// check.
			if (rb != null)
				rb.AddExplosionForce(power,explosionPos, radius, upforce, ForceMode.Impulse);
		}
	}			
}
