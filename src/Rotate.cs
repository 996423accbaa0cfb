using UnityEngine;

public class Rotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter (Collider temas) {
	
		if (temas.gameObject.name == "ROTATEE") {
			Quaternion roto = transform.rotation;
			
			roto = Quaternion.Euler(roto.eulerAngles.x, roto.eulerAngles.y, 0.0f);
			
			transform.rotation = roto;
		}
	}
}
