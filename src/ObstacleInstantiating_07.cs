/*
 * Places one randomly chosen prefab at one of four hard-coded points each time a collider tagged
 * "Obstacle_07" enters the trigger. Start writes the four positions and the trigger handler reads
 * them, so those values override any set in the inspector.
 */
using UnityEngine;

[System.Serializable]
/// <summary>
/// Obstacle instantiating_07.
/// </summary>
public class ObstacleInstantiating_07 : MonoBehaviour
{
	
	/// <summary>
	/// Element 0 is never drawn because the index starts at 1, so at least two prefabs must be
	/// assigned.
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
		Obstacle_Position00.x = 10.09f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = 4.82f;
		
		Obstacle_Position01.x = 9.31f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = 5.72f;
		
		Obstacle_Position02.x = 9.64f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = 4.8f;
		
		Obstacle_Position03.x = 9.8f;
		Obstacle_Position03.y = 0.025f;
		Obstacle_Position03.z = 5.84f;
	}
	
	/// <summary>
	/// Raises the trigger enter event.
	/// </summary>
	/// <param name='other'>
	/// Other.
	/// </param>
	public virtual void  OnTriggerEnter(Collider other){
		// Rolls 1 to 4 because the int upper bound is excluded; the field changes on every trigger
		// entry, matching tag or not.
		randomNumber = Random.Range (1, 5);
		
		if(other.gameObject.tag == "Obstacle_07"){
			
			if(randomNumber == 1)
			{
				// For example, with three prefabs Random.Range(1, 3) picks index 1 or 2 with equal
				// chance.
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
