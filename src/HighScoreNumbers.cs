using UnityEngine;

/// <summary>
/// Holds no state and has no behaviour.
/// </summary>
public class HighScoreNumbers : MonoBehaviour {

	/// <summary>
	/// MonoBehaviours are created by the engine, so this constructor does no setup.
	/// </summary>
	public HighScoreNumbers(){
	
	}
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}


}
