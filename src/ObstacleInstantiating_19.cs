/*
 * Places one random wood prefab at one of three fixed world-space points when a collider tagged
 * Obstacle_19 enters this trigger, using positions that Start writes over the Inspector values.
 */
using UnityEngine;

public class ObstacleInstantiating_19 : MonoBehaviour {
    
    public GameObject[] Wood;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
    public Vector3 Obstacle_Position02;
    public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = -2.1f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -18.4f;
		Obstacle_Position01.x = -3.12f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -19.26f;
		Obstacle_Position02.x = -2.7f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -19.25f;
	}

	void OnTriggerEnter(Collider other)
	{
		// Yields 1 to 3, one per spot.
		randomNumber = Random.Range (1, 4);
        // The number is drawn before this check, so a non-matching collider still changes
        // randomNumber but spawns nothing.
        if (other.gameObject.tag == "Obstacle_19") {
			if (randomNumber == 1) {
				// The prefab index is 1 up to Wood.Length minus 1, and the copy is unrotated.
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position00, Quaternion.identity)as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position01, Quaternion.identity)as GameObject;
			}
            if (randomNumber == 3) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position02, Quaternion.identity)as GameObject;
			}
        }
	}
}
