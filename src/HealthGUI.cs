using UnityEngine;
using System.Collections;

/// <summary>
/// Flashes the health circle when health falls inside a range set in the Inspector.
/// </summary>
public class HealthGUI : MonoBehaviour {



	public static float alphaNumber = 0.3f;
	public GUITexture healthCircle;
	
	
	public int time = 0;

	public int numbah = 0;
	public int numbah1 = 0;


	public bool isFading;
	
	// Update is called once per frame
	public void Update () {
	
		// The fade starts only while health lies strictly between numbah1 and numbah. The inner
		// test repeats the upper bound.
		if (numbah1 < RunnerPlayerController.health && RunnerPlayerController.health < numbah){

			if (RunnerPlayerController.health < numbah) {

				// time is reset and then incremented, so it is always 1 here and the test below
				// always passes. isFading lets a new fade start only once the last one has ended.
				time = 0;
				time++;
				
				if(time<=2 && !isFading)

				StartCoroutine(Fade(1.0f, 0.0f, 1.0f));
			}
		}
	}



	public IEnumerator Fade (float startLevel, float endLevel, float duration)
	
	{
		
		
		
		// Inverting the duration lets t run from 0 to 1 over that many seconds whatever the frame
		// rate.
		float speed = 1.0f / duration;
		isFading = true;
		
		
		
		for (float t = 0.0f; t < 1.0f; t += Time.deltaTime * speed)
			
		{
			
			var a = Mathf.Lerp(startLevel, endLevel, t);

			var c = healthCircle.color;

			c.a = a;

			healthCircle.color = c;
			
			yield return null;
			
		}
		isFading = false;
		
	}
	

}
