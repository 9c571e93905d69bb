/*
 * Spawns one random prefab at one of four fixed world points whenever a collider tagged
 * "Obstacle_06" enters this object's trigger. Start fills the points and OnTriggerEnter reads
 * them, so any values set in the inspector are replaced once Start runs.
 */
using UnityEngine;

[System.Serializable]
/// <summary>
/// Obstacle instantiating_06.
/// </summary>
public class ObstacleInstantiating_06 : MonoBehaviour
{
	
	/// <summary>
	/// Only index 1 onward is ever drawn, so element 0 is never spawned and the array needs at
	/// least two entries.
	/// </summary>
	public GameObject[] Obstacles;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public Vector3 Obstacle_Position03;
	public int randomNumber;


	/// <summary>
	/// Start this instance.
	/// </summary>
	public virtual void  Start(){
		Obstacle_Position00.x = -1.65f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = -28.4f;
		
		Obstacle_Position01.x = -2.1f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = -27.5f;
		
		Obstacle_Position02.x = -2.03f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = -25.77f;
		
		Obstacle_Position03.x = -2f;
		Obstacle_Position03.y = 0.025f;
		Obstacle_Position03.z = -27.52f;
	}

	/// <summary>
	/// Raises the trigger enter event.
	/// </summary>
	/// <param name='other'>
	/// Other.
	/// </param>
	public virtual void  OnTriggerEnter(Collider other){
		// The int overload excludes its upper bound, giving 1 to 4, one per point; the roll
		// happens even when the tag does not match.
		randomNumber = Random.Range (1, 5);

	if(other.gameObject.tag == "Obstacle_06"){

			if(randomNumber == 1)
			{
				// With five prefabs, Random.Range(1, 5) yields index 1 to 4; the returned clone is
				// not kept or removed here.
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position00, Quaternion.identity) as GameObject;
			}
			
			if(randomNumber == 2)
			{
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position01, Quaternion.identity) as GameObject;

			}

			if(randomNumber == 3)
			{
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position02, Quaternion.identity) as GameObject;

			}

			if(randomNumber == 4)
			{
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position03, Quaternion.identity) as GameObject;
				
			}

		}
	
	}
}
