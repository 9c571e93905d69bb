/*
 * Once back is pressed, counts fixed steps in timer and, after timerBorder, lowers BG's alpha from
 * 0.4 toward 0. With t at 0.1 times numerator, the alpha reaches 0 at numerator 10.
 */
using UnityEngine;

[System.Serializable]
public class YourLevel : MonoBehaviour {
	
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
