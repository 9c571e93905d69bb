/*
 * Spawns an obstacle at one of three fixed points when a collider tagged Obstacle_25 enters this
 * trigger. Point 0 always gets the single WoodNumberOne prefab turned 90 degrees about Y, while
 * points 1 and 2 get an unrotated random pick from Wood.
 */
using UnityEngine;

public class ObstacleInstantiating_25 : MonoBehaviour {

    public GameObject[] Wood;
    public GameObject WoodNumberOne;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 25.33927f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -7.215988f;
		Obstacle_Position01.x = 24.88241f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -7.506947f;
		Obstacle_Position02.x = 24.81735f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -5.917347f;
	}

	void OnTriggerEnter(Collider other)
	{
		// The result is 1 to 3, since the upper bound is excluded.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_25") {
			if (randomNumber == 1) {
				GameObject instantiatedObject = Instantiate (WoodNumberOne, Obstacle_Position00,
					Quaternion.Euler(0,90,0))as GameObject;
			}
			if (randomNumber == 2) {
				// The index runs from 1 to Wood.Length minus 1.
				GameObject instantiatedObject = Instantiate (Wood[Random.Range (1, Wood.Length)],
                    Obstacle_Position01, Quaternion.identity) as GameObject;
			}
            if (randomNumber == 3) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)],
                    Obstacle_Position02, Quaternion.identity) as GameObject;
			}
        }
	}
}
