/*
 * Spawns an unrotated obstacle at one of three fixed points when a collider tagged Obstacle_26
 * enters this trigger: points 0 and 1 receive a random grass prefab, point 2 a random wood prefab.
 * Start writes the points, overriding the Inspector.
 */
using UnityEngine;

public class ObstacleInstantiating_26 : MonoBehaviour {

    public GameObject[] Wood;
    public GameObject[] Grass;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 21.71755f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -3.605909f;
		Obstacle_Position01.x = 18.4528f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -3.616825f;
		Obstacle_Position02.x = 19.65117f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -4.050724f;
	}

	void OnTriggerEnter(Collider other)
	{
		// Drawn before the tag test, so it changes on every entry; values 1, 2 and 3 select points
		// 0, 1 and 2.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_26") {
			if (randomNumber == 1) {
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position00,
					Quaternion.identity)as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position01,
					Quaternion.identity)as GameObject;
			}
            if (randomNumber == 3) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position02,
					Quaternion.identity)as GameObject;
			}
        }
	}
}
