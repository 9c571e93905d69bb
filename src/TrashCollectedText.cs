/*
 * Shows the best trash score, kept under the PlayerPrefs key curDistancenNumber, and raises that
 * stored value in Start when the current TrashCollection.trashScore beats it. Each frame it scales
 * the font to screen width and, once back is pressed, fades the text out.
 */
using UnityEngine;

[System.Serializable]
public class TrashCollectedText : MonoBehaviour{
	public GUIText totalDistance;
	public float distanceNumber = 0;
	public float currDistanceNumber = 0;
	
	public float numerator = 0.0f;
	public float timer = 0.0f;
	public float timerBorder = 0.0f;
	
	public virtual void  Start (){
		//set the highest score if the current one is not higher:
		currDistanceNumber = PlayerPrefs.GetFloat("curDistancenNumber");
		distanceNumber = TrashCollection.trashScore;
		
		if(currDistanceNumber < distanceNumber)
		{
			currDistanceNumber = distanceNumber;
			PlayerPrefs.SetFloat("curDistancenNumber", currDistanceNumber);
		}
		
		totalDistance.text = string.Empty + currDistanceNumber;
		
	}
	
	
	public virtual void  Update (){
		// A 1100 pixel wide screen gives font size 100.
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
