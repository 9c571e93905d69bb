/*
 * Clicking the gl texture during play freezes time with timeScale 0 and raises both pause flags.
 */
using UnityEngine;

[System.Serializable]
public class PauseButton : MonoBehaviour {

	public GUITexture gl;
	
	
	void OnMouseDown() {
		if (RunnerPlayerController.gameOver == false && PauseMenu.paused == false) {
			if(gl.HitTest(Input.mousePosition)){
				
				Time.timeScale = 0;
				PauseMenu.paused = true;
				BackgroundPause.isPaused = true;

			}
		}
	}
}
