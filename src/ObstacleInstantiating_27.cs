/*
 * Spawns one random wood prefab, unrotated, at one of three fixed points each time a collider
 * tagged Obstacle_27 enters this trigger, using points set in Start.
 */
using UnityEngine;

public class ObstacleInstantiating_27 : MonoBehaviour {

    public GameObject[] Wood;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 12.19254f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -4.326641f;
		Obstacle_Position01.x = 12.18447f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -3.332572f;
		Obstacle_Position02.x = 10.44553f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -1.334681f;
	}

	void OnTriggerEnter(Collider other)
	{
		// Gives 1 to 3 because the integer maximum is exclusive; each value has a one-in-three
		// chance.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_27") {
			if (randomNumber == 1) {
				// The index spans 1 to Wood.Length minus 1; with two prefabs only index 1 can come
				// up.
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position00, Quaternion.identity)as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position01, Quaternion.identity)as GameObject;
			}
            if (randomNumber == 3) {
               GameObject instantiatedObject = Instantiate(Wood [Random.Range (1, Wood.Length)], Obstacle_Position02, Quaternion.identity)as GameObject;
			}
        }
	}
}
