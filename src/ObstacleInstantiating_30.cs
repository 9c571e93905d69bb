/*
 * Spawns one random grass prefab, unrotated, at one of three fixed points when a collider tagged
 * Obstacle_30 enters this trigger. Start writes the points over any Inspector values.
 */
using UnityEngine;

public class ObstacleInstantiating_30 : MonoBehaviour {

    public GameObject[] Grass;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 2.261818f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = 31.45805f;
		Obstacle_Position01.x = 2.962955f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = 31.18767f;
		Obstacle_Position02.x = 3.40905f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = 31.40838f;
	}

	void OnTriggerEnter(Collider other)
	{
		// Integer Random.Range excludes 4, giving 1, 2 or 3.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_30") {
			if (randomNumber == 1) {
				// The index is 1 to Grass.Length minus 1; for four prefabs it is 1, 2 or 3.
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position00, Quaternion.identity)as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position01, Quaternion.identity)as GameObject;
			}
            if (randomNumber == 3) {
               GameObject instantiatedObject = Instantiate(Grass [Random.Range (1, Grass.Length)], Obstacle_Position02, Quaternion.identity)as GameObject;
			}
        }
	}
}
