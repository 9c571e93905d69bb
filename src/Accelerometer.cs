/*
 * Shows a menu toggle while the shared MainMenu.accelerometera is 0, with Back at alpha 0.5, Front
 * hidden and z at 1. A click on Back sets that value to 1 and moves the object to z -1. When back
 * is pressed while the value is still 0, Back fades out once timer reaches timerBorder.
 */
using UnityEngine;

[System.Serializable]
public class Accelerometer : MonoBehaviour {
	
	public GUITexture Back;
	public GUITexture Front;

	
	public float numerator;
	public float timer;
	public float timerBorder;
	
	// Update is called once per frame
	void Update () {

		if (BackButton.isBackPressed == true && MainMenu.accelerometera == 0 && timer >= timerBorder) {
			// Lerp clamps its t, so alpha reaches 0 once numerator hits 10, about 34 fixed steps
			// after timer passes timerBorder.
			float alpha = Mathf.Lerp (0.4f, 0f, 0.1f * numerator);
			Color b = Back.color;
			b.a = alpha;
			Back.color = b;
		}

		if (MainMenu.accelerometera == 0 && BackButton.isBackPressed == false) {

			int zvalue = 1;
			Vector3 v3 = gameObject.transform.position;
			v3.z = zvalue;
			gameObject.transform.position = v3;

			float alpha = 0.5f;
			Color a = Back.color;
			a.a = alpha;
			Back.color = a;

			int alpha1 = 0;
			Color b = Front.color;
			b.a = alpha1;
			Front.color = b;

		}
	
	}

	void OnMouseDown() {
			if(Back.HitTest(Input.mousePosition)){

			MainMenu.accelerometera = 1 ;

			int zvalue = -1;
			Vector3 v3 = gameObject.transform.position;
			v3.z = zvalue;
			gameObject.transform.position = v3;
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
