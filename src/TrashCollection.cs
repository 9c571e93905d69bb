using UnityEngine;

/// <summary>
/// Counts the trash the player collects in this run and adds each piece to the saved total. The
/// game-over flags for the two hazards are set by RunnerPlayerController.
/// </summary>
public class TrashCollection : MonoBehaviour {

	[System.NonSerialized]
	public static int trashScore;
	[System.NonSerialized]
	public static bool gameOverWall;
	[System.NonSerialized]
	public static bool gameOverGrass;

	public void Start () {
		trashScore = 0;
	}

	public void OnTriggerEnter (Collider other) {
		// Bounce destroys the piece itself.
		if (other.tag == "Trash") {
			trashScore++;
			PlayerPrefs.SetInt("HighScoreTrash", PlayerPrefs.GetInt("HighScoreTrash") + 1);
		}
	}
}
