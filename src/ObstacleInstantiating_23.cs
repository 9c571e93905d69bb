/*
 * Spawns a random prefab, rotated 180 degrees about Y, at one of three fixed points when a
 * collider tagged Obstacle_23 enters this trigger. The first two points take grass prefabs and the
 * third takes wood, so each array is read only on its own branch.
 */
using UnityEngine;

public class ObstacleInstantiating_23 : MonoBehaviour {

    public GameObject[] Grass;
    public GameObject[] Wood;

    public Vector3 Obstacle_Position00;
    public Vector3 Obstacle_Position01;
    public Vector3 Obstacle_Position02;
    public int randomNumber;
    
	void Start()
	{
		Obstacle_Position00.x = 17.86345f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -14.77313f;
		Obstacle_Position01.x = 17.27209f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -14.56272f;
		Obstacle_Position02.x = 19.71923f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -14.53448f;
	}

	void OnTriggerEnter(Collider other)
	{
		randomNumber = Random.Range (1, 4);
        if (other.gameObject.tag == "Obstacle_23") {
			if (randomNumber == 1) {
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position00,
					Quaternion.Euler(0,180,0))as GameObject;
			}
			if (randomNumber == 2) {
				GameObject instantiatedObject = Instantiate (Grass [Random.Range (1, Grass.Length)], Obstacle_Position01,
					Quaternion.Euler(0,180,0))as GameObject;
			}
            if (randomNumber == 3) {
				// Wood comes up for one draw in three, since only randomNumber 3 reaches this
				// branch.
				GameObject instantiatedObject = Instantiate (Wood [Random.Range (1, Wood.Length)], Obstacle_Position02,
					Quaternion.Euler(0,180,0))as GameObject;
			}
        }
	}
}
