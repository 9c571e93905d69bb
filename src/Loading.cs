using UnityEngine;


[System.Serializable]
public class Loading : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

		// Jumps straight to build index 2 as soon as this scene starts.
		Application.LoadLevel (2);

	}
	

}
