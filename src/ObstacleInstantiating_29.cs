/*
 * Spawns an unrotated obstacle at one of three fixed points when a collider tagged Obstacle_29
 * enters this trigger: a random wood prefab at points 0 and 1, a random grass prefab at point 2.
 * Start fills in the points.
 */
using UnityEngine;

public class ObstacleInstantiating_29 : MonoBehaviour {

    public GameObject[] Wood;
    public GameObject[] Grass;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 6.64484f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = 31.48689f;
		Obstacle_Position01.x = 7.325449f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = 31.49405f;
		Obstacle_Position02.x = 7.039035f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = 31.3829f;
	}

	void OnTriggerEnter(Collider other)
	{
		// The result is 1 to 3 with the upper bound excluded, and it is drawn even for colliders
		// with other tags.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_29") {
			if (randomNumber == 1) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position00, Quaternion.identity)as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position01, Quaternion.identity)as GameObject;
			}
            if (randomNumber == 3) {
               // The grass index runs from 1 to Grass.Length minus 1.
               GameObject instantiatedObject = Instantiate(Grass [Random.Range (1, Grass.Length)], Obstacle_Position02, Quaternion.identity)as GameObject;
			}
        }
	}
}
