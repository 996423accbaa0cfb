using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Does what a scene and the engine do around the scripts; each test starts a new game.
/// </summary>
public abstract class Scene {
	
	protected Scene () {
		Engine.Start("menus", "race");
		Application.LoadLevel("race");
	}
	
	/// <summary>
	/// A scripted object with a sound source, its fields assigned as a scene would.
	/// </summary>
	protected static T Add<T> (string name) where T : Component, new() {
		GameObject holder = new GameObject(name);
		holder.AddComponent<AudioSource>();
		T script = holder.AddComponent<T>();
		Engine.Assign(script, 9);
		return script;
	}
	
	protected static GameObject Contact (Component script, string zone, string message = "OnTriggerEnter") {
		Collider contact = new GameObject(zone).AddComponent<Collider>();
		script.gameObject.SendMessage(message, contact);
		return contact.gameObject;
	}
	
	protected static GameObject Field (Component script, string name) {
		return (GameObject)script.GetType().GetField(name).GetValue(script);
	}
	
	protected static List<AudioClip> Played (Component script) {
		return script.GetComponent<AudioSource>().played;
	}
	
	protected static void Near (Vector3 expected, Vector3 actual) {
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
		Assert.Equal(expected.z, actual.z, 3);
	}
}
