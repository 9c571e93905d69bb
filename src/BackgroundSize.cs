using UnityEngine;

/// <summary>
/// Holds a reference to a background texture and does nothing with it.
/// </summary>
public class BackgroundSize : MonoBehaviour {

	public GUITexture BG;
	// Use this for initialization
		public void Start () {
	
	}

}
