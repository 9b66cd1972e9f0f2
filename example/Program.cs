// The Unity engine's part: Start, then a frame a line of standard input (a key name, or a click
// "x y"): Update, OnGUI and a line of state.
using System;
using UnityEngine;

var menu = new PauseMenu { mainMenuSceneName = args[0] };
menu.Start();
for (string line; (line = Console.ReadLine()) != null;) {
	var click = line.Split(' ');
	Input.key = line;
	GUI.click = click.Length == 2 ? (float.Parse(click[0]), float.Parse(click[1])) : (-1, -1);
	menu.Update();
	menu.OnGUI();
	Console.WriteLine($"paused {menu.pauseEnabled}, time {Time.timeScale}, volume {AudioListener.volume}, cursor {Cursor.visible}");
}
