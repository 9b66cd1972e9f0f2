/*
 * Toggles pause with Escape and, while paused, draws an immediate-mode menu. Pausing zeroes
 * Time.timeScale, mutes the AudioListener and shows the cursor. Resuming by key or by the Resume
 * button reverses all three.
 */
using UnityEngine;

[System.Serializable]
public partial class PauseMenu : MonoBehaviour {
	public bool pauseEnabled;
	public float MenuScale;
	public Font MenuFont;
	public Font OptionFont;
	public string mainMenuSceneName;

	/// <summary>
	/// MenuScale is set to 0.75 here, overriding any Inspector value.
	/// </summary>
	public virtual void Start () {	
		pauseEnabled = false;
		Time.timeScale = 1.0f;
		AudioListener.volume = 1;
		Cursor.visible = false;
		MenuScale = 0.75f;
	}

	public virtual void Update () {
		if (Input.GetKeyDown("escape")) {
			if (pauseEnabled == true) {
				pauseEnabled = false;
				Time.timeScale = 1.0f;
				AudioListener.volume = 1;
				Cursor.visible = false;
			} else if (pauseEnabled == false) {
				pauseEnabled = true;
				AudioListener.volume = 0;
				Time.timeScale = 0.0f;
				Cursor.visible = true;
			}
		}
	}

	public virtual void OnGUI () {
		// Fonts scale with screen height: at 1080 pixels, 84 for the box and 68 for buttons.
		GUI.skin.box.fontSize = Mathf.CeilToInt(Screen.height/13f);
		GUI.skin.box.font = MenuFont;
		GUI.skin.button.fontSize = Mathf.CeilToInt(Screen.height/16f);
		GUI.skin.button.font = OptionFont;

		if (pauseEnabled == true) {
			GUI.color = Color.red;
			// The box is centered and spans MenuScale of each dimension; at 1920x1080 and 0.75 it
			// is 1440 by 810 from (240,135).
			GUI.Box(new Rect(Screen.width/2 - (Screen.width * MenuScale)/2,Screen.height/2 - (Screen.height * MenuScale)/2,Screen.width * MenuScale,Screen.height * MenuScale), "Pause Menu");
			GUI.color = Color.white;
			// Buttons are a quarter of the box tall, stacked from y 337.5, 540 and 742.5 at that
			// size.
			if (GUI.Button (new Rect(Screen.width/2 - (Screen.width * MenuScale)/2,Screen.height/2 - (Screen.height * MenuScale)/4,Screen.width * MenuScale,Screen.height * MenuScale/4), "Resume Game") && pauseEnabled == true) {
				pauseEnabled = false;
				Time.timeScale = 1.0f;
				Cursor.visible = false;
				AudioListener.volume = 1;
			}
			if (GUI.Button (new Rect(Screen.width/2 - (Screen.width * MenuScale)/2,Screen.height/2,Screen.width * MenuScale,Screen.height * MenuScale/4), "Restart Game")) {
				UnityEngine.SceneManagement.SceneManager.LoadScene(mainMenuSceneName);
			}
			if (GUI.Button (new Rect(Screen.width/2 - (Screen.width * MenuScale)/2,Screen.height/2 + (Screen.height * MenuScale)/4,Screen.width * MenuScale,Screen.height * MenuScale/4), "Quit Game")) {
				Application.Quit();
			}
		}
	}
}
