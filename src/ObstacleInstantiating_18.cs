/*
 * Spawns one random wood prefab at one of four fixed world-space ground points each time a
 * collider tagged Obstacle_18 enters this trigger. Start fills in the points, replacing any
 * Inspector values, and no reference to a spawned copy is kept.
 */
using UnityEngine;

public class ObstacleInstantiating_18 : MonoBehaviour {

    public GameObject[] Wood;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public Vector3 Obstacle_Position03;
	public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = - 2.07f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -25.96f;
		Obstacle_Position01.x = -2.55f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -24.67f;
		Obstacle_Position02.x = -2.57f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -23.61f;
		Obstacle_Position03.x = -2.17f;
		Obstacle_Position03.y = 0.025f;
		Obstacle_Position03.z = -23.6f;
	}

	void OnTriggerEnter(Collider other)
	{
		// Integer Random.Range excludes its maximum, so this gives 1 to 4, one value per point; it
		// is drawn even when the tag does not match.
		randomNumber = Random.Range (1, 5);
        if (other.gameObject.tag == "Obstacle_18") {
			if (randomNumber == 1) {
				// The index runs from 1 to Wood.Length minus 1; with four prefabs it is 1, 2 or 3.
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position00, Quaternion.identity)as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position01, Quaternion.identity)as GameObject;
			}
            if (randomNumber == 3) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position02, Quaternion.identity)as GameObject;
			}
            if (randomNumber == 4) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position03, Quaternion.identity)as GameObject;
			}
        }
	}
}
