/*
 * Spawns one random wood prefab, unrotated, at one of three fixed points when a collider tagged
 * Obstacle_24 enters this trigger; Start sets the points over any Inspector values.
 */
using UnityEngine;

public class ObstacleInstantiating_24 : MonoBehaviour {
    public GameObject[] Wood;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber; 
	void Start()
	{
		Obstacle_Position00.x = 24.57643f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -10.59598f;
		Obstacle_Position01.x = 25.17841f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -10.58964f;
		Obstacle_Position02.x = 25.31156f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -11.60494f;
	}
	void OnTriggerEnter(Collider other)
	{
		// An integer range with an excluded maximum gives 1, 2 or 3.
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_24") {
			if (randomNumber == 1) {
				// The index is 1 to Wood.Length minus 1; the spawned copy is not stored beyond
				// this block.
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position00, Quaternion.identity)as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position01, Quaternion.identity)as GameObject;
			}
            if (randomNumber == 3) {
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position02, Quaternion.identity)as GameObject;
			}
        }
	}
}
