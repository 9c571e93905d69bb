/*
 * Shows the best run distance in meters, kept under the PlayerPrefs key curHighScore, and updates
 * that record in Start when the last DistanceTravelled is longer. Each frame it sizes the font to
 * the screen width and fades the text once back is pressed, using the same timer and numerator
 * steps as the menu buttons.
 */
using UnityEngine;

[System.Serializable]
public class TraveledDistanceText : MonoBehaviour{
	public GUIText totalDistance;
	public float distanceNumber = 0;
	public float curHighScore = 0;
	public float fontRatio;
	
	public float numerator = 0.0f;
	public float timer = 0.0f;
	public float timerBorder = 0.0f;
	
	public virtual void  Start (){
		fontRatio = Screen.width/2;
		//set the highest score if the current one is not higher:
		curHighScore = PlayerPrefs.GetFloat("curHighScore");
		distanceNumber = PlayerPrefs.GetFloat("DistanceTravelled");
		// Rounds to one decimal: 123.46 becomes 1234.6, rounds to 1235, then gives 123.5.
		distanceNumber = Mathf.Round(distanceNumber * 10) / 10;
		
		if(curHighScore < distanceNumber)
		{
			curHighScore = distanceNumber;
			PlayerPrefs.SetFloat("curHighScore", curHighScore);
		}
		
		totalDistance.text = string.Empty + curHighScore + " meters";
		
	}
	
	
	public virtual void  Update (){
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
