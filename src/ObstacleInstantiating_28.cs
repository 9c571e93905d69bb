/*
 * Spawns a wood obstacle at one of three fixed points, all with the same z, when a collider tagged
 * Obstacle_28 enters this trigger. Points 0 and 1 get a random pick from Wood; point 2 always gets
 * the SingleWood prefab.
 */
using UnityEngine;

public class ObstacleInstantiating_28 : MonoBehaviour {

    public GameObject[] Wood;
    public GameObject SingleWood;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber; 

	void Start()
	{
		Obstacle_Position00.x = 10.44553f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -1.334681f;
		Obstacle_Position01.x = 9.71576f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -1.334681f;
		Obstacle_Position02.x = 9.802724f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -1.334681f;
	}

	void OnTriggerEnter(Collider other)
	{
		// Values 1, 2 and 3 map to points 0, 1 and 2.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_28") {
			if (randomNumber == 1) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position00, Quaternion.identity)as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position01, Quaternion.identity)as GameObject;
			}
            if (randomNumber == 3) {
               // No index is drawn here; the one assigned prefab is used as it is.
               GameObject instantiatedObject = Instantiate(SingleWood, Obstacle_Position02, Quaternion.identity)as GameObject;
			}
        }
	}
}
