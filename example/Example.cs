// The engine's part for one short run: builds a small scene in code, runs frames, drives the car
// through trigger zones, clicks the pause button and prints, step by step, what changed. Everything that happens
// is done by the scripts in src/.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Example {
	
	static MyCameraControl car;
	static Tetik1 bombs;
	static YereDusme hearts;
	static StartLight light;
	static PauseButon pause;
	/// <summary>
	/// Holds the last value printed under each report name; Report compares against it, so each
	/// step prints only what changed and the first step prints everything.
	/// </summary>
	static readonly Dictionary<string, string> last = new Dictionary<string, string>();
	
	/// <summary>
	/// Engine.Assign then fills each unset GameObject, Transform, GUIText and AudioClip field with
	/// a new one, and each AudioClip[] field with 9 clips, as a scene would.
	/// </summary>
	static T Add<T> (GameObject holder) where T : Component, new() {
		T script = holder.AddComponent<T>();
		Engine.Assign(script, 9);
		return script;
	}
	
	/// <summary>
	/// Gives the names of the script's public GameObject fields whose name contains prefix and
	/// whose object is active, separated by spaces. Every such field must already be set, as Add
	/// does.
	/// </summary>
	static string Shown (Component script, string prefix) {
		return string.Join(" ", script.GetType().GetFields()
			.Where(f => f.FieldType == typeof(GameObject) && f.Name.Contains(prefix) && ((GameObject)f.GetValue(script)).activeSelf)
			.Select(f => f.Name));
	}
	
	static void Report (string what, string value) {
		string before;
		if (!last.TryGetValue(what, out before) || before != value)
			Console.WriteLine("  " + what + ": " + value);
		last[what] = value;
	}
	
	static void Show (string step) {
		Console.WriteLine(step);
		Report("camera", Shown(car, "Cam"));
		Report("countdown", hearts.kalpsay.text);
		Report("start light", (light.REDD.activeSelf ? "red" : light.GRENN.activeSelf ? "green" : "off")
			+ (light.Engel1.activeSelf ? ", barriers up" : ", barriers gone"));
		Report("bombs shown", Shown(bombs, "BOMB"));
		Report("doors shown", Shown(bombs, "DOOR"));
		Report("clips played", string.Join(" ", car.GetComponent<AudioSource>().played.Select(c => c.name)));
		Report("pause menu", (pause.showControls ? "open" : "closed") + ", gasiptal " + (pause.gasiptal.activeSelf ? "on" : "off"));
	}
	
	/// <summary>
	/// The collider sits on a new object named after the zone, so that name is all that tells the
	/// scripts which zone it is. The half-second frame lets Update react before Show.
	/// </summary>
	static void Drive (string zone) {
		car.gameObject.SendMessage("OnTriggerEnter", new GameObject(zone).AddComponent<Collider>());
		Engine.Frame(0.5f);
		Show("drove through " + zone);
	}
	
	/// <summary>
	/// The click is held until the next Frame, whose OnGUI pass hands it to the first button it
	/// falls in. It is cleared at the end of that frame.
	/// </summary>
	static void Click (float x, float y, string button) {
		Engine.Click(x, y);
		Engine.Frame(0.5f);
		Show("clicked " + button);
	}
	
	public static void Main () {
		Engine.Start("race", "menus");
		
		GameObject player = new GameObject("Player");
		player.AddComponent<AudioSource>();
		player.AddComponent<Collider>();
		car = Add<MyCameraControl>(player);
		bombs = Add<Tetik1>(player);
		hearts = Add<YereDusme>(player);
		light = Add<StartLight>(new GameObject("StartLight"));
		pause = Add<PauseButon>(new GameObject("PauseButon"));
		// The pause button at (192, 192); Resume at (96, 480).
		pause.xexeni = pause.yexeni = 10;
		pause.xgenis = pause.ygenis = pause.xgen = pause.ygen = 1;
		pause.bir = 20;
		pause.iki = 4;
		pause.uc = 2;
		pause.butonx = 4;
		
		Engine.Frame(0.5f);
		Show("first frame");
		// Together with the first frame, these eight half-second frames bring the clock to 4
		// seconds.
		for (int frame = 0; frame < 7; frame++)
			Engine.Frame(0.5f);
		Show("after 4 seconds");
		
		Drive("CamUzak");
		Drive("BombSystem");
		Drive("KALP");
		Drive("DriverCam");
		Drive("FreeObje1");
		Drive("NormalCam");
		
		Click(200, 200, "pause");
		Click(100, 500, "resume");
		Engine.Frame(0.5f);
		Show("next frame");
	}
}
