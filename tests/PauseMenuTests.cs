/*
 * Runs PauseMenu frame by frame through the stub's static key and click, and captures console
 * output to check the drawn boxes, time scale, volume, cursor and the scene or quit calls.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PauseMenuTests {
	PauseMenu menu = new PauseMenu { mainMenuSceneName = "MainMenu" };

	/// <summary>
	/// Swaps in a fresh console writer before Update and OnGUI, so the returned text holds only
	/// this frame's drawing and calls.
	/// </summary>
	string Frame (string key, float x = -1, float y = -1) {
		var output = new StringWriter();
		Console.SetOut(output);
		Input.key = key;
		GUI.click = (x, y);
		menu.Update();
		menu.OnGUI();
		return output.ToString();
	}

	[Fact]
	public void EscapePausesAndResumes () {
		Time.timeScale = 0;
		AudioListener.volume = 0;
		menu.Start();
		Assert.Equal((1f, 1f, false, false), (Time.timeScale, AudioListener.volume, menu.pauseEnabled, Cursor.visible));
		Assert.Contains("Pause Menu Rect { x = 240, y = 135, width = 1440, height = 810 }", Frame("escape"));
		Assert.Equal((0f, 0f, true), (Time.timeScale, AudioListener.volume, Cursor.visible));
		Assert.Equal((84, 68), (GUI.skin.box.fontSize, GUI.skin.button.fontSize));
		// A second escape unpauses, so OnGUI draws nothing at all.
		Assert.Equal("", Frame("escape"));
		Assert.Equal((1f, 1f, false), (Time.timeScale, AudioListener.volume, Cursor.visible));
	}

	[Theory]
	[InlineData(400, "", false)]
	[InlineData(600, "SceneManager.LoadScene MainMenu", true)]
	[InlineData(800, "Application.Quit", true)]
	public void ButtonsResumeRestartAndQuit (float y, string call, bool paused) {
		menu.Start();
		Frame("escape");
		// A click at x 960 with y 400 hits the button that resumes, while y 600 and 800 leave the
		// menu paused.
		Assert.Contains(call, Frame(null, 960, y));
		Assert.Equal(paused, menu.pauseEnabled);
	}
}
