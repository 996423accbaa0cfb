/*
 * Xunit tests for the camera and turning scripts, each run on a fresh game from Scene. They drive
 * the scripts through frames, NextCamera presses, clicks and trigger contacts, then check which
 * camera objects are active. Transforms are read through rotation * Vector3.forward or up rather
 * than by comparing quaternions.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CameraTests : Scene {
	
	static readonly string[] Cameras = { "NormalCam", "TirmanisCam", "inisCam", "ActionCam", "UzakCam", "BackCam", "DriverCam", "MapCamera", "FreeCam", "FreeCam1", "FreeCam2", "FreeCam3", "FreeCam4", "FreeCam5" };
	
	[Fact]
	public void OrbitCameraCirclesItsTargetAtItsHeightAndFacesIt () {
		CamRotate orbit = Add<CamRotate>("OrbitCam");
		orbit.target.position = new Vector3(10, 0, 20);
		orbit.transform.position = new Vector3(0, 4, 0);
		Engine.Frame(1);
		
		// One 1-second frame puts the clock at 1, so the camera is expected 3 units from the
		// target at an angle of 1 radian, at its own height of 4. The offset to the target, (-3
		// sin 1, -4, -3 cos 1), has length 5, hence the division by 5 to get a unit forward.
		Vector3 expected = new Vector3(10 + (float)Math.Sin(1) * 3, 4, 20 + (float)Math.Cos(1) * 3);
		Near(expected, orbit.transform.position);
		Vector3 toTarget = orbit.target.position - expected;
		Near(toTarget * (1 / 5f), orbit.transform.rotation * Vector3.forward);
	}
	
	[Fact]
	public void NextCameraLeavesOnlyTheNextObjectActiveAndWrapsAround () {
		KameraSec switcher = Add<KameraSec>("Switcher");
		switcher.objects = new[] { new GameObject("Cam0"), new GameObject("Cam1"), new GameObject("Cam2") };
		Engine.Frame(0.1f);
		Assert.Equal("Cam0", switcher.camSwitchButton.text);
		
		foreach (int next in new[] { 1, 2, 0 }) {
			Engine.Press("NextCamera");
			Engine.Frame(0.1f);
			Assert.Equal(new[] { next == 0, next == 1, next == 2 }, switcher.objects.Select(o => o.activeSelf));
			Assert.Equal("Cam" + next, switcher.camSwitchButton.text);
		}
		Engine.Frame(0.1f);
		Assert.True(switcher.objects[0].activeSelf);
	}
	
	[Fact]
	public void EachCameraZoneLeavesExactlyItsCameraActive () {
		MyCameraControl player = Add<MyCameraControl>("Player");
		Engine.Frame(0.1f);
		Assert.Equal(Cameras.Select(c => c == "NormalCam"), Cameras.Select(c => Field(player, c).activeSelf));
		
		// Visits every camera but the first, then NormalCam to return. Each zone is named after
		// its camera, except UzakCam, whose zone is CamUzak.
		foreach (string zone in Cameras.Skip(1).Append("NormalCam").Select(c => c == "UzakCam" ? "CamUzak" : c)) {
			Contact(player, zone);
			string camera = zone == "CamUzak" ? "UzakCam" : zone;
			Assert.Equal(Cameras.Select(c => c == camera), Cameras.Select(c => Field(player, c).activeSelf));
		}
	}
	
	/// <summary>
	/// Gives the angle in degrees between the object's forward and world +z, from 0 to 180,
	/// whatever the axis of the turn.
	/// </summary>
	static float Turned (GameObject o) {
		return (float)(Math.Acos(Math.Clamp((o.transform.rotation * Vector3.forward).z, -1, 1)) * 180 / Math.PI);
	}
	
	void Switches<T> (string suffix) where T : MonoBehaviour, new() {
		// A new game clears the scene, since the four runs share one test.
		Engine.Start("race");
		MyCameraControl player = Add<MyCameraControl>("Player");
		dynamic turning = new GameObject("Virajscript" + suffix).AddComponent<T>();
		GameObject wheel = new GameObject("Wheel");
		turning.LEFTT = wheel;
		turning.LEFT1 = 30f;
		Engine.Frame(0.1f);
		Engine.Frame(0.1f);
		Assert.Equal(0, Turned(wheel), 2);
		
		Contact(player, "Acik" + suffix);
		Engine.Frame(0.1f);
		Engine.Frame(0.1f);
		// The reading is 60 after two frames with LEFT1 = 30, so the wheel is expected to turn
		// LEFT1 degrees each frame once Acik has switched it on, and to hold still after Kapali.
		Assert.Equal(60, Turned(wheel), 2);
		
		Contact(player, "Kapali" + suffix);
		Engine.Frame(0.1f);
		Assert.Equal(60, Turned(wheel), 2);
	}
	
	[Fact]
	public void AcikZonesSwitchTheirRotationOnAndKapaliOff () {
		Switches<TurnTetik>("");
		Switches<TurnTetik1>("1");
		Switches<TurnTetik2>("2");
		Switches<TurnTetik3>("3");
	}
	
	[Fact]
	public void TurnTetikWithUppTurnsOneStepPerSwitchOn () {
		MyCameraControl player = Add<MyCameraControl>("Player");
		TurnTetik turning = new GameObject("Virajscript").AddComponent<TurnTetik>();
		turning.UPP = new GameObject("Gate");
		turning.UP1 = 30;
		Engine.Frame(0.1f);
		foreach (int step in new[] { 1, 2 }) {
			Contact(player, "Acik");
			Engine.Frame(0.1f);
			Engine.Frame(0.1f);
			Assert.Equal(30 * step, Turned(turning.UPP), 2);
		}
	}
	
	[Fact]
	public void TurnOneTurnsEachAssignedObjectEveryFrameAndSkipsTheRest () {
		Turn1 turning = new GameObject("Mill").AddComponent<Turn1>();
		turning.UPP = new GameObject("Blade");
		turning.UP1 = 30;
		turning.LEFTT = new GameObject("Drum");
		turning.LEFT1 = 45;
		Engine.Frame(0.1f);
		Engine.Frame(0.1f);
		// Two frames of 30 degrees give a 60-degree turn, with forward at (sin 60, 0, cos 60). Two
		// frames of 45 give a quarter turn that brings forward to world up.
		Near(new Vector3(0.866f, 0, 0.5f), turning.UPP.transform.rotation * Vector3.forward);
		Near(Vector3.up, turning.LEFTT.transform.rotation * Vector3.forward);
	}
	
	[Fact]
	public void RightingButtonSetsThePlayersCarUpright () {
		MyCameraControl player = Add<MyCameraControl>("Player");
		player.transform.rotation = new Quaternion(0.3f, 0.2f, 0.1f, 0.9f);
		RotateeButton button = Add<RotateeButton>("Righting");
		button.xexeni = 10;
		button.yexeni = 10;
		Engine.Frame(0.1f);
		Engine.Click(200, 200);
		Engine.Frame(0.1f);
		Engine.Frame(0.1f);
		Engine.Frame(0.1f);
		Near(Vector3.forward, player.transform.rotation * Vector3.forward);
		Near(Vector3.up, player.transform.rotation * Vector3.up);
	}
	
	[Fact]
	public void RotateeZoneZeroesTheRoll () {
		Rotate car = Add<Rotate>("Car");
		car.transform.Rotate(new Vector3(20, 30, 40));
		Contact(car, "ROTATEE");
		Transform upright = new GameObject("Upright").transform;
		// The upright reference takes the same x and y angles with z at 0. Forward and up are
		// compared because q and -q give the same rotation.
		upright.Rotate(new Vector3(20, 30, 0));
		Near(upright.rotation * Vector3.forward, car.transform.rotation * Vector3.forward);
		Near(upright.rotation * Vector3.up, car.transform.rotation * Vector3.up);
	}
}
