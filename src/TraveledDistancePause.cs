using UnityEngine;

[System.Serializable]
public class TraveledDistancePause : MonoBehaviour{
	public GUIText totalDistance;
	public float distanceNumber;
	
	public virtual void  Update (){
		//get the current distance run and write text
		distanceNumber = PlayerPrefs.GetFloat("DistanceTravelled");
		// This rounds to one decimal, so 123.456 becomes 123.5.
		distanceNumber = Mathf.Round(distanceNumber * 10) / 10;
		totalDistance.text = string.Empty + distanceNumber;
		
	}
}
