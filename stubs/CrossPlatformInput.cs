// Replacement for CrossPlatformInput, the virtual-button input of the engine's standard assets, of
// which the scripts call one member. It hands on to the engine stand-in's Input.
using UnityEngine;

public static class CrossPlatformInput {
	
	public static bool GetButtonDown (string name) {
		return Input.GetButtonDown(name);
	}
}
