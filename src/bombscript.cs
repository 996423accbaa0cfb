/*
 * Pushes away every rigidbody within radius of bomb1 each frame that this component is active,
 * using an impulse explosion force.
 */
using UnityEngine;

public class bombscript : MonoBehaviour {
	
	public GameObject bomb1;
	public float power = 100 ;
	public float radius = 5;
	public float upforce = 1;
	
	
	
	private void Start () {
		
	}
	
	/// <summary>
	/// Force is applied on every Update, not once, so nearby bodies keep being pushed for as long
	/// as this object is active.
	/// </summary>
	private void Update () {
		
		patla();
		
	}
	
	private void patla () {
		
		Vector3 explosionPos = bomb1.transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		foreach (Collider hit in colliders)
		{
			Rigidbody rb = hit.GetComponent<Rigidbody>();
			
			if (rb != null)
				rb.AddExplosionForce(power,explosionPos, radius, upforce, ForceMode.Impulse);
		}
	}			
	
	public AudioClip[]  AllMusic;
}
