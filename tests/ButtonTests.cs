/*
 * Xunit tests for the GUI buttons: one frame adds and starts a script, and a click at a screen
 * point is seen only in the next frame's OnGUI pass. The test then checks the loaded level, the
 * pause menu, or whether the script's object was destroyed.
 */
using UnityEngine;
using Xunit;

public class ButtonTests : Scene {
	
	[Fact]
	public void MenuButtonLoadsTheMenus () {
		Add<MenuButon>("Menu");
		Engine.Frame(0.1f);
		Engine.Click(300, 150);
		Engine.Frame(0.1f);
		Assert.Equal("menus", Application.loadedLevelName);
	}
	
	static PauseButon Pause () {
		PauseButon pause = Add<PauseButon>("Pause");
		// The pause button at (192, 192); Resume, Restart and Exit at x 96, 480 and 960, y 480.
		pause.xexeni = pause.yexeni = 10;
		pause.xgenis = pause.ygenis = pause.xgen = pause.ygen = 1;
		pause.bir = 20;
		pause.iki = 4;
		pause.uc = 2;
		pause.butonx = 4;
		Engine.Frame(0.1f);
		Engine.Click(200, 200);
		Engine.Frame(0.1f);
		return pause;
	}
	
	[Fact]
	public void PauseMenuOpensWithGasiptalOffAndItsButtonsWork () {
		PauseButon pause = Pause();
		Assert.True(pause.showControls);
		Engine.Frame(0.1f);
		Assert.False(pause.gasiptal.activeSelf);
		
		Engine.Click(100, 500);
		Engine.Frame(0.1f);
		Engine.Frame(0.1f);
		Assert.False(pause.showControls);
		Assert.True(pause.gasiptal.activeSelf);
		
		// With the menu closed, a click where Restart sits does nothing.
		Engine.Click(500, 500);
		Engine.Frame(0.1f);
		Assert.True(pause);
		
		pause = Pause();
		// With the menu open, this click reloads race, and the level change destroys every scene
		// object, including the pause button.
		Engine.Click(500, 500);
		Engine.Frame(0.1f);
		Assert.False(pause);
		Assert.Equal("race", Application.loadedLevelName);
		
		pause = Pause();
		Engine.Click(1000, 500);
		Engine.Frame(0.1f);
		Assert.Equal("menus", Application.loadedLevelName);
	}
	
	[Fact]
	public void CrashButtonReloadsTheLoadedLevel () {
		crasres crash = Add<crasres>("Crash");
		Engine.Frame(0.1f);
		Engine.Click(900, 500);
		Engine.Frame(0.1f);
		Assert.False(crash);
		Assert.Equal("race", Application.loadedLevelName);
	}
}
