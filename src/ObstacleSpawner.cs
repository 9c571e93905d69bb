/*
 * Spawns one randomly chosen grass prefab at one of three fixed points when a collider tagged
 * Obstacle_31 enters the trigger. Start writes the three points, so any values set in the
 * inspector are replaced. OnTriggerEnter first rolls which point to use and then which prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class ObstacleSpawner : MonoBehaviour
{
    public GameObject[] Grass;
    public Vector3 Obstacle_Position00;
    public Vector3 Obstacle_Position01;
    public Vector3 Obstacle_Position02;
    public int randomNumber;
    public virtual void Start()
    {
        Obstacle_Position00.x = -5.886849f;
        Obstacle_Position00.y = 0.025f;
        Obstacle_Position00.z = 31.1172f;
        Obstacle_Position01.x = -6.64565f;
        Obstacle_Position01.y = 0.025f;
        Obstacle_Position01.z = 31;
        Obstacle_Position02.x = -8.114076f;
        Obstacle_Position02.y = 0.025f;
        Obstacle_Position02.z = 31.00115f;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // The int overload excludes 4, so this gives 1, 2 or 3, one per point; it is rolled on
        // every entry, whether or not the tag matches.
        randomNumber = UnityEngine.Random.Range(1, 4);
        if (other.gameObject.tag == "Obstacle_31")
        {
            if (randomNumber == 1)
            {
                // Prefabs come from index 1 up to Grass.Length - 1, so index 0 is never picked.
                var spawnedGrass = UnityEngine.Object.Instantiate(Grass[UnityEngine.Random.Range(1, Grass.Length)], Obstacle_Position00, Quaternion.identity) as GameObject;
            }
            if (randomNumber == 2)
            {
                var spawnedGrass = UnityEngine.Object.Instantiate(Grass[UnityEngine.Random.Range(1, Grass.Length)], Obstacle_Position01, Quaternion.identity) as GameObject;
            }
            if (randomNumber == 3)
            {
                var spawnedGrass = UnityEngine.Object.Instantiate(Grass[UnityEngine.Random.Range(1, Grass.Length)], Obstacle_Position02, Quaternion.identity) as GameObject;
            }
        }
    }
}
