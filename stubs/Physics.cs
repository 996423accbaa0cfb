// Stand-in for the Unity engine's physics and audio: not the engine. There is no physics simulation
// and no collider shape (a collider stands at its object's position), and no sound device.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Collider : Component {
	}
	
	public enum ForceMode {
		Impulse
	}
	
	public class Rigidbody : Component {
		
		public float mass = 1;
		public Vector3 velocity;
		
		/// <summary>
		/// Pushes the body away from a point upwardsModifier below the explosion, which lifts it.
		/// The force falls linearly to zero at the radius; as an impulse it changes the velocity at
		/// once by force / mass.
		/// </summary>
		public void AddExplosionForce (float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode) {
			float distance = (transform.position - explosionPosition).magnitude;
			Vector3 away = transform.position - (explosionPosition + Vector3.down * upwardsModifier);
			if (distance > explosionRadius || away.magnitude == 0)
				return;
			float force = explosionForce * (1 - distance / explosionRadius);
			velocity = velocity + away * (force / mass / away.magnitude);
		}
	}
	
	public static class Physics {
		
		public static Collider[] OverlapSphere (Vector3 position, float radius) {
			return GameObject.scene.Where(o => o.activeSelf && (o.transform.position - position).magnitude <= radius)
				.SelectMany(o => o.components.OfType<Collider>()).ToArray();
		}
	}
	
	public class AudioClip : Object {
	}
	
	public class AudioSource : Behaviour {
		
		/// <summary>
		/// The clips it was asked to play, in order, for the host to read.
		/// </summary>
		public readonly List<AudioClip> played = new List<AudioClip>();
		
		public void PlayOneShot (AudioClip clip) {
			played.Add(clip);
		}
	}
}
