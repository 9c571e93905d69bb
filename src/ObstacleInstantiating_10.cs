using UnityEngine;

/// <summary>
/// Spawner for the "Obstacle_10" tag. It has three fixed world positions.
/// </summary>
[System.Serializable]
/// <summary>
/// Obstacle instantiating_10.
/// </summary>
public class ObstacleInstantiating_10 : MonoBehaviour
{
	
	public GameObject[] Obstacles;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber;

	
	/// <summary>
	/// Start this instance.
	/// </summary>
	public virtual void  Start(){
		// These assignments in Start overwrite the inspector values.
		Obstacle_Position00.x = 9.47f;
		Obstacle_Position00.y = 0.03f;
		Obstacle_Position00.z = 19.66f;
		
		Obstacle_Position01.x = 9.94f;
		Obstacle_Position01.y = 0.03f;
		Obstacle_Position01.z = 18.82f;
		
		Obstacle_Position02.x = 10.21f;
		Obstacle_Position02.y = 0.03f;
		Obstacle_Position02.z = 19.62f;
	}
	
	/// <summary>
	/// Raises the trigger enter event.
	/// </summary>
	/// <param name='other'>
	/// Other.
	/// </param>
	public virtual void  OnTriggerEnter(Collider other){
		// The int overload excludes its upper bound, so the roll is 1 to 3, one per position.
		randomNumber = Random.Range (1, 4);
		
		if(other.gameObject.tag == "Obstacle_10"){
			
			if(randomNumber == 1)
			{
				// The index starts at 1, so Obstacles[0] is never chosen and the array needs at
				// least two entries.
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

		}
		
	}
}
