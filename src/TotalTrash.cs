/*
 * Fades BG from alpha 0.4 to 0 once back has been pressed and timer, counted in fixed steps, has
 * reached timerBorder. numerator grows by 0.3 a step, so the fade ends about 34 steps later.
 */
using UnityEngine;

[System.Serializable]
public class TotalTrash : MonoBehaviour {
	
	public GUITexture BG;		

	public float fontNumber;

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
