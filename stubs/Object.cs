// Stand-in for the Unity engine's objects, components and transforms: not the engine. It holds only
// what the game's scripts call, plus what the host (Engine.cs) needs to run them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		
		public string name;
		internal bool destroyed;
		
		/// <summary>
		/// A destroyed GameObject leaves the scene at once: Find and OverlapSphere no longer see it,
		/// and it gets no more messages.
		/// </summary>
		public static void Destroy (Object obj) {
			if (!obj)
				return;
			obj.destroyed = true;
			GameObject gameObject = obj as GameObject;
			if (gameObject != null) {
				GameObject.scene.Remove(gameObject);
				foreach (Component component in gameObject.components)
					component.destroyed = true;
			}
		}
		
		public static implicit operator bool (Object exists) {
			return exists != null && !exists.destroyed;
		}
	}
	
	public class GameObject : Object {
		
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public bool activeSelf { get; private set; }
		
		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}
		
		/// <summary>
		/// Activating an inactive object sends OnEnable to its behaviours at once.
		/// </summary>
		public void SetActive (bool value) {
			bool wasActive = activeSelf;
			activeSelf = value;
			if (value && !wasActive)
				foreach (Behaviour behaviour in components.OfType<Behaviour>().ToList())
					Engine.Enable(behaviour);
		}
		
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		
		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}
		
		public static GameObject Find (string name) {
			return scene.Find(o => o.activeSelf && o.name == name);
		}
		
		/// <summary>
		/// Calls the method of that name, public or private, on each component that has it.
		/// </summary>
		public void SendMessage (string methodName, object value) {
			foreach (Component component in components.ToList())
				if (!destroyed)
					Engine.Call(component, methodName, value);
		}
	}
	
	public class Component : Object {
		
		public GameObject gameObject { get; internal set; }
		
		public Transform transform {
			get { return gameObject.transform; }
		}
		
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}
	
	public class Behaviour : Component {
		
		internal bool enabledOnce, started;
	}
	
	public class MonoBehaviour : Behaviour {
	}
	
	public class Transform : Component {
		
		public Vector3 position;
		Quaternion stored = Quaternion.identity;
		
		/// <summary>
		/// Stored normalised, as the engine does, so a quaternion with x, y and z zeroed reads back
		/// as the identity.
		/// </summary>
		public Quaternion rotation {
			get { return stored; }
			set { stored = value.Normalized(); }
		}
		
		/// <summary>
		/// Turns by the angles in degrees about the object's own axes.
		/// </summary>
		public void Rotate (Vector3 eulerAngles) {
			rotation = stored * Quaternion.Euler(eulerAngles);
		}
		
		/// <summary>
		/// Turns the forward (+z) axis toward the point, keeping up toward world up.
		/// </summary>
		public void LookAt (Vector3 worldPosition) {
			Vector3 toward = worldPosition - position;
			float pitch = (float)System.Math.Atan2(-toward.y, System.Math.Sqrt(toward.x * toward.x + toward.z * toward.z));
			float yaw = (float)System.Math.Atan2(toward.x, toward.z);
			rotation = Quaternion.Euler(new Vector3(pitch, yaw, 0) * Mathf.Rad2Deg);
		}
	}
}
