/*
 * Spawns one random grass prefab, turned 180 degrees about the vertical axis, at one of three
 * fixed points whenever a collider tagged Obstacle_20 enters this trigger. Start sets the points
 * and overrides Inspector values.
 */
using UnityEngine;

public class ObstacleInstantiating_20 : MonoBehaviour {

    public GameObject[] Grass;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
    public Vector3 Obstacle_Position02;
    public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 1.64f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -14.70319f;
		Obstacle_Position01.x = 2.027604f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -14.78497f;
		Obstacle_Position02.x = 4.797864f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -14.75581f;
	}

	void OnTriggerEnter(Collider other)
	{
		// Gives 1, 2 or 3 because the upper bound 4 is excluded; each value maps to one point
		// below.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_20") {
			if (randomNumber == 1) {
				// With five prefabs the index is 1 to 4.
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position00,
					Quaternion.Euler(0,180,0))as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position01,
					Quaternion.Euler(0,180,0))as GameObject;
			}
			if (randomNumber == 3) {
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position02,
					Quaternion.Euler(0,180,0))as GameObject;
			}
        }
	}
}
