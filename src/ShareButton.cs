using UnityEngine;
using System.Collections;

/// <summary>
/// Shares a screenshot on Android when this texture is touched, and also runs the delayed
/// back-press fade.
/// </summary>
public class ShareButton : MonoBehaviour {

	public GUITexture BG;

	public float numerator = 0;
	public float timer = 0;
	public float timerBorder;

	public Rect r;
	// Use this for initialization

		public void Start(){

		// The screen rect is read once, so it will not follow any later change in screen size or
		// position.
		r = guiTexture.GetScreenRect();

	}


		public void Update () {

		if(BackButton.isBackPressed == true && timer >= timerBorder){
			
			
			Color c = BG.color;
			c.a = Mathf.Lerp(0.4f, 0, 0.1f * numerator);
			BG.color = c;
			
		}
		
	}

		public void FixedUpdate () {
		if (Input.touchCount > 0) {
			foreach(Touch touch in Input.touches) {
				// Only a touch that has just begun counts, so one tap makes one capture.
				if(touch.phase == TouchPhase.Began)
				if (r.Contains(touch.position))
				{
					// The current activity is fetched through UnityPlayer to call the Java method
					// makeToast.
					AndroidJavaClass ajc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
					AndroidJavaObject jo = ajc.GetStatic<AndroidJavaObject>("currentActivity");
					ajc.Dispose();
					
					// Capture writes under persistentDataPath on Android, which is the path passed
					// to makeToast in Share.
					Application.CaptureScreenshot("MyScore.png");
					
					int i;
					for (i = 0; i < 1000;i++){}
					
					StartCoroutine(Share(jo));
				}
			}
        }   

		if(BackButton.isBackPressed == true){
			
			timer = timer + 1;

			if (timer <= timerBorder)
			{}

			else{
			
			numerator = numerator + 0.3f;	
			
		}
			
		}else{numerator = 0;}
	}

	// The capture is written only at the end of the frame, so the file is shared in the next one.
	IEnumerator Share (AndroidJavaObject jo) {
		yield return null;
		jo.Call("makeToast", Application.persistentDataPath + "/MyScore.png");
		jo.Dispose();
	}
}
