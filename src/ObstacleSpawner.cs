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
    /// <summary>
    /// Overwrites whatever the Inspector held, so the three spawn points can only be changed here.
    /// </summary>
    public virtual void Start()
    {
        Obstacle_Position00.x = (Single)(-5.886849);
        Obstacle_Position00.y = (Single)0.025f;
        Obstacle_Position00.z = (Single)31.1172f;
        Obstacle_Position01.x = (Single)(-6.64565);
        Obstacle_Position01.y = (Single)0.025f;
        Obstacle_Position01.z = (Single)31;
        Obstacle_Position02.x = (Single)(-8.114076);
        Obstacle_Position02.y = (Single)0.025f;
        Obstacle_Position02.z = (Single)31.00115f;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // Rolled on every trigger, whatever the tag. The int overload excludes the max, so this
        // gives 1, 2 or 3, one per spawn point.
        randomNumber = UnityEngine.Random.Range(1, 4);
        if (other.gameObject.tag == "Obstacle_31")
        {
            if (randomNumber == 1)
            {
                // The index runs from 1 to Grass.Length - 1, so element 0 is never spawned.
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
