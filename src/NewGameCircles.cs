/*
 * Flashes a circle during the new-game transition. While MainMenu.playAnim is set and the shared
 * timer lies between nr1 and nr2, Back is given one alpha from numerator. After nr2 it fades from
 * 0.8 to 0 over about 34 fixed steps.
 */
using UnityEngine;

[System.Serializable]
public class NewGameCircles : MonoBehaviour {

	public GUITexture Back;

	public int nr1;
	public int nr2;

	public bool fading;

	public float numerator;

	// Use this for initialization
	void Start () {
		fading = false;
		int alpha = 0;
		Color b = Back.color;
		b.a = alpha;
		Back.color = b;

	}
	
	// Update is called once per frame
	void Update () {



		if (MainMenu.playAnim == true) {
						if (fading == false && MainMenu.timer > nr1 && nr2 > MainMenu.timer) {
								float alpha = Mathf.Lerp (0, 1, 0.1f * numerator);
								Color b = Back.color;
								b.a = alpha;
								Back.color = b;
				
								fading = true;
								numerator = 0;
						}

						if (MainMenu.timer > nr1 && nr2 < MainMenu.timer && fading == true) {
								float alpha = Mathf.Lerp (0.8f, 0f, 0.1f * numerator);
								Color b = Back.color;
								b.a = alpha;
								Back.color = b;

						}
				}
	}

	void FixedUpdate (){
		if (MainMenu.playAnim == true) {
			numerator += 0.3f;
		} else {
			// Clearing numerator makes each animation start count from 0.
			numerator = 0;
		}
	}
}
