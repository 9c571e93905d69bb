/*
 * After back is pressed, waits until timer reaches timerBorder fixed steps, then fades BG from
 * alpha 0.4 to 0. The fade is complete once numerator reaches 10, about 34 steps later.
 */
using UnityEngine;

[System.Serializable]
public class TotalDistance : MonoBehaviour {

	public GUITexture BG;

	public float numerator;
	public float timer;
	public float timerBorder;

	// Update is called once per frame
	void Update () {
		if (BackButton.isBackPressed == true && timer >= timerBorder) {
			float alpha = Mathf.Lerp (0.4f, 0f, 0.1f * numerator);
			Color b = BG.color;
			b.a = alpha;
			BG.color = b;
		}
	}

	void FixedUpdate (){
		if (BackButton.isBackPressed == true) {
			timer++;
			if(timer > timerBorder){
				numerator += 0.3f;
			}
		} else {
			numerator = 0;
		}
	}
}
