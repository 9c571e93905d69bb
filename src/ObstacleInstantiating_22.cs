/*
 * Adds one grass prefab, rotated 180 degrees about Y, at one of three hard-coded points each time
 * a collider tagged Obstacle_22 enters this trigger. The points hold their Inspector values until
 * Start runs and overwrites them.
 */
using UnityEngine;

public class ObstacleInstantiating_22 : MonoBehaviour {
    public GameObject[] Grass;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 11.67111f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -14.97389f;
		Obstacle_Position01.x = 12.29606f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -14.63003f;
		Obstacle_Position02.x = 12.62075f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -14.82832f;
	}

	void OnTriggerEnter(Collider other)
	{
		// The upper bound is excluded, so this is 1 to 3, one per point.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_22") {
			if (randomNumber == 1) {
				// The index spans 1 to Grass.Length minus 1; for three prefabs it is 1 or 2.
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
