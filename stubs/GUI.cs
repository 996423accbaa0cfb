// Stand-in for the Unity engine's immediate GUI, screen, input and level loading: not the engine.
// Nothing is drawn; the host clicks GUI points, presses buttons and names the levels of its build.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class GUIText : Behaviour {
		
		public string text;
	}
	
	public class GUIStyle {
	}
	
	public class Texture : Object {
	}
	
	public class Texture2D : Texture {
	}
	
	public struct Rect {
		
		public float x, y, width, height;
		
		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
	
	public static class Screen {
		
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
	}
	
	public static class GUI {
		
		public static int depth;
		internal static Vector3? click;
		static readonly Stack<Rect> groups = new Stack<Rect>();
		
		/// <summary>
		/// True in the OnGUI pass of the frame in which the host clicked inside the rect; the first
		/// button hit takes the click. Rects inside a group are relative to the group.
		/// </summary>
		public static bool Button (Rect position, Texture image, GUIStyle style) {
			if (click == null)
				return false;
			float x = click.Value.x - groups.Sum(g => g.x);
			float y = click.Value.y - groups.Sum(g => g.y);
			if (x < position.x || y < position.y || x >= position.x + position.width || y >= position.y + position.height)
				return false;
			click = null;
			return true;
		}
		
		public static void Box (Rect position, string text, GUIStyle style) {
		}
		
		public static void BeginGroup (Rect position) {
			groups.Push(position);
		}
		
		public static void EndGroup () {
			groups.Pop();
		}
	}
	
	public static class Input {
		
		internal static readonly HashSet<string> down = new HashSet<string>();
		
		public static bool GetButtonDown (string buttonName) {
			return down.Contains(buttonName);
		}
	}
	
	public static class Application {
		
		internal static string[] levels = new string[0];
		public static int loadedLevel { get; internal set; }
		
		public static string loadedLevelName {
			get { return levels[loadedLevel]; }
		}
		
		/// <summary>
		/// A level that is not in the build is not loaded.
		/// </summary>
		public static void LoadLevel (string name) {
			LoadLevel(Array.IndexOf(levels, name));
		}
		
		/// <summary>
		/// Makes the level the loaded one and ends the current scene: its objects are destroyed.
		/// </summary>
		public static void LoadLevel (int index) {
			if (index < 0 || index >= levels.Length)
				return;
			loadedLevel = index;
			foreach (GameObject o in GameObject.scene.ToList())
				Object.Destroy(o);
		}
	}
}
