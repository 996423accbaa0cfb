// The host's side of the Unity engine stand-in: not the engine. It does what the engine does around
// the scripts: starts the game, assigns a script's fields as a scene would, runs frames and takes
// button presses and GUI clicks. Trigger contacts are delivered with
// GameObject.SendMessage("OnTriggerEnter" or "OnTriggerStay", collider).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		
		static readonly HashSet<string> pressed = new HashSet<string>();
		static Vector3? clicked;
		
		/// <summary>
		/// Starts the game with the levels of its build: the first one is loaded, empty, and the
		/// clock is at zero.
		/// </summary>
		public static void Start (params string[] levels) {
			Application.levels = levels;
			Application.LoadLevel(0);
			Time.time = 0;
			pressed.Clear();
			clicked = null;
		}
		
		/// <summary>
		/// Does what a scene does for a script's unassigned fields: each GameObject, Transform,
		/// GUIText and AudioClip field gets a new one named after the field (a clip after the script
		/// too), and each AudioClip[] field that many blank clips.
		/// </summary>
		public static void Assign (Component script, int clips) {
			foreach (FieldInfo field in script.GetType().GetFields()) {
				if (field.GetValue(script) != null)
					continue;
				if (field.FieldType == typeof(GameObject))
					field.SetValue(script, new GameObject(field.Name));
				else if (field.FieldType == typeof(Transform))
					field.SetValue(script, new GameObject(field.Name).transform);
				else if (field.FieldType == typeof(GUIText))
					field.SetValue(script, new GameObject(field.Name).AddComponent<GUIText>());
				else if (field.FieldType == typeof(AudioClip))
					field.SetValue(script, new AudioClip { name = script.GetType().Name + "." + field.Name });
				else if (field.FieldType == typeof(AudioClip[]))
					field.SetValue(script, Enumerable.Range(0, clips).Select(i => new AudioClip { name = script.GetType().Name + "." + field.Name + i }).ToArray());
			}
		}
		
		public static void Press (string buttonName) {
			pressed.Add(buttonName);
		}
		
		public static void Click (float x, float y) {
			clicked = new Vector3(x, y, 0);
		}
		
		/// <summary>
		/// Sends OnEnable and then Start once to each behaviour before its first Update, then
		/// Update, LateUpdate and OnGUI to each behaviour of every active object.
		/// </summary>
		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Input.down.UnionWith(pressed);
			pressed.Clear();
			GUI.click = clicked;
			clicked = null;
			foreach (Behaviour behaviour in Live(false)) {
				if (!behaviour.enabledOnce)
					Enable(behaviour);
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (string message in new[] { "Update", "LateUpdate", "OnGUI" })
				foreach (Behaviour behaviour in Live(true))
					Call(behaviour, message);
			Input.down.Clear();
			GUI.click = null;
		}
		
		static IEnumerable<Behaviour> Live (bool started) {
			foreach (GameObject o in GameObject.scene.ToList())
				foreach (Behaviour behaviour in o.components.OfType<Behaviour>().ToList())
					if (o.activeSelf && !behaviour.destroyed && behaviour.started == started)
						yield return behaviour;
		}
		
		internal static void Enable (Behaviour behaviour) {
			behaviour.enabledOnce = true;
			Call(behaviour, "OnEnable");
		}
		
		internal static void Call (Component component, string methodName, object value = null) {
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
		}
	}
}
