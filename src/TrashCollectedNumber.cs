/*
 * Each frame turns TrashCollection.trashScore into text and shows it in the GUIText.
 */
using UnityEngine;

[System.Serializable]
public class TrashCollectedNumber : MonoBehaviour{
	public GUIText totalDistance;
	public string distanceNumber;
	
	public virtual void  Update (){
		distanceNumber = string.Empty + TrashCollection.trashScore;
		totalDistance.text = string.Empty + distanceNumber;
	}
}
