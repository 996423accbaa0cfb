// Stand-in for the Unity engine's vectors, quaternions, Mathf and Time: not the engine. Only what
// the game's scripts call, plus the few operations the stand-in itself needs.
using System;

namespace UnityEngine {

	public struct Vector3 {
		
		public float x, y, z;
		
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 down { get { return new Vector3(0, -1, 0); } }
		public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 back { get { return new Vector3(0, 0, -1); } }
		
		internal float magnitude {
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}
		
		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
		
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
		
		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
		
		internal static Vector3 Cross (Vector3 a, Vector3 b) {
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
	}
	
	public struct Quaternion {
		
		public float x, y, z, w;
		
		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
		
		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }
		
		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		
		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Vector3 axis = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(axis, v) * 2;
			return v + t * q.w + Vector3.Cross(axis, t);
		}
		
		static Quaternion AngleAxis (float degrees, Vector3 axis) {
			float half = degrees * Mathf.Deg2Rad / 2;
			return new Quaternion(axis.x * Mathf.Sin(half), axis.y * Mathf.Sin(half), axis.z * Mathf.Sin(half), Mathf.Cos(half));
		}
		
		/// <summary>
		/// z first, then x, then y, as the engine orders Euler angles.
		/// </summary>
		internal static Quaternion Euler (Vector3 degrees) {
			return AngleAxis(degrees.y, Vector3.up) * AngleAxis(degrees.x, Vector3.right) * AngleAxis(degrees.z, Vector3.forward);
		}
		
		public static Quaternion Euler (float x, float y, float z) {
			return Euler(new Vector3(x, y, z));
		}
		
		/// <summary>
		/// The angles in degrees that Euler turns back into this rotation.
		/// </summary>
		public Vector3 eulerAngles {
			// Pitch here lies between -90 and 90 degrees, and yaw and roll between -180 and 180,
			// so values can be negative. Unity's eulerAngles gives each angle between 0 and 360.
			get {
				float pitch = (float)Math.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1));
				float yaw = (float)Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
				float roll = (float)Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
				return new Vector3(pitch, yaw, roll) * Mathf.Rad2Deg;
			}
		}
		
		internal Quaternion Normalized () {
			float length = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
			return length == 0 ? identity : new Quaternion(x / length, y / length, z / length, w / length);
		}
	}
	
	public static class Mathf {
		
		internal const float Deg2Rad = (float)(Math.PI / 180);
		internal const float Rad2Deg = (float)(180 / Math.PI);
		
		public static float Sin (float f) {
			return (float)Math.Sin(f);
		}
		
		public static float Cos (float f) {
			return (float)Math.Cos(f);
		}
	}
	
	public static class Time {
		
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}
}
