/*
 * Spawns one random grass prefab at one of three fixed points, yawed 180 degrees, when a collider
 * tagged Obstacle_21 enters this trigger; the points come from Start rather than the Inspector.
 */
using UnityEngine;

public class ObstacleInstantiating_21 : MonoBehaviour {
    public GameObject[] Grass;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
    public Vector3 Obstacle_Position02;
    public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 7.219188f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -14.83378f;
		Obstacle_Position01.x = 7.809364f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -14.6341f;
		Obstacle_Position02.x = 8.43082f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -15.008f;
	}

	void OnTriggerEnter(Collider other)
	{
		// Drawn on every entry; the tag check below decides whether it is used.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_21") {
			if (randomNumber == 1) {
				// Quaternion.Euler(0,180,0) turns the copy half a turn about Y; the index is 1 to
				// Grass.Length minus 1.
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
