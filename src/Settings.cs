/*
 * Copies the shared static soundon1 into the instance field soundon once, at start.
 */
using UnityEngine;

[System.Serializable]
public class Settings : MonoBehaviour {


	[System.NonSerialized]
	public static bool soundon1;

	public bool soundon;
	
	// Use this for initialization
	void Start () {

		

		soundon = soundon1;

	}
}
