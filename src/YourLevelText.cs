/*
 * Shows a level derived from the stored HighScoreTrash value and publishes it to
 * RunnerPlayerController.level. While that value exceeds u, level rises by one and u by 1000, at
 * most once per frame. The text is sized and faded like the other score labels.
 */
using UnityEngine;

[System.Serializable]
public class YourLevelText : MonoBehaviour{
	public GUIText totalDistance;
	public float distanceNumber;
	public float fontRatio;
	public int level = 1;
	public int levelMeter;
	public int u = 1000;
	
	public float numerator = 0.0f;
	public float timer = 0.0f;
	public float timerBorder = 0.0f;
	
	public virtual void  Start (){
		fontRatio = Screen.height/2;
		distanceNumber = PlayerPrefs.GetInt("HighScoreTrash");
	}
	
	
	public virtual void  Update (){
		totalDistance.text = string.Empty + level;
		
		// With 2500 stored, level goes from 1 to 3 over two frames as u goes from 1000 to 3000;
		// the text lags one frame because it is set first.
		if(distanceNumber > u){
					u+=1000;
					level++;
					
				}
		// HighScore draws this shared value.
		RunnerPlayerController.level = level;
		
		totalDistance.fontSize = Mathf.RoundToInt(1 * Screen.width/11f);	
		if(BackButton.isBackPressed == true && timer >= timerBorder)
		{
			float alpha = Mathf.Lerp(1, 0, 0.1f * numerator);
			var newColor = totalDistance.color;
			newColor.a = alpha;
			totalDistance.color = newColor;
		}
	}
	
	public virtual void FixedUpdate (){
		//when pressed back, the button slowly disappears
		if(BackButton.isBackPressed == true)
		{
			timer += 1;
			if(timer > timerBorder)
			numerator += 0.3f;
		}
		else
		numerator = 0;
	}
}
