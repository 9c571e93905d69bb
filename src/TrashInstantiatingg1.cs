/*
 * Splits trash spawning between the two ends of a trigger contact with a collider tagged "Trash
 * Instantiateg1". Update keeps characterPosition equal to the transform position. OnTriggerEnter
 * turns it into eight points stored in fields. OnTriggerExit, which Unity runs as a coroutine,
 * then instantiates a random prefab at each stored point, waiting time seconds between spawns.
 */
using System;
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

[Serializable]
public class TrashInstantiatingg1 : MonoBehaviour
{
	public GameObject[] _trash;
	public Vector3 characterPosition;
	public Vector3 lastPosition1;
	public Vector3 firstPosition;
	public Vector3 secondPosition;
	public Vector3 thirdPosition;
	public Vector3 fourthPosition;
	public Vector3 fifthPosition;
	public Vector3 sixthPosition;
	public Vector3 characterPositioncc;
	public float time;

	public virtual void Start()
	{
		// Replaces any Inspector value; the seven waits in OnTriggerExit spread one trail over 1.4
		// s.
		time = 0.2f;
	}

	public virtual void Update()
	{
		characterPosition = transform.position;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if(other.CompareTag("Trash Instantiateg1"))
		{
			characterPositioncc.z = Random.Range(-14.7f, -14.5f);
			// The trail starts 3 units ahead in x and each point adds 0.2: from x 10 the points
			// run 13, 13.2 and so on up to 14.4, all at y -0.1.
			characterPositioncc.x = characterPosition.x + 3;
			characterPositioncc.y = -0.1f;
			lastPosition1 = characterPositioncc;
			lastPosition1.z = Random.Range(-14.7f, -14.5f);
			lastPosition1.x = lastPosition1.x + 0.2f;
			firstPosition = lastPosition1;
			// This z comes from a narrower band than the two before it. Each later point adds up
			// to plus or minus 0.1 to the previous z, so the sixth can end up to 0.5 from this
			// one.
			firstPosition.z = Random.Range(-14.5f, -14.6f);
			firstPosition.x = firstPosition.x + 0.2f;
			secondPosition = firstPosition;
			secondPosition.z = secondPosition.z + Random.Range(-0.1f, 0.1f);
			secondPosition.x = secondPosition.x + 0.2f;
			thirdPosition = secondPosition;
			thirdPosition.z = thirdPosition.z + Random.Range(-0.1f, 0.1f);
			thirdPosition.x = thirdPosition.x + 0.2f;
			fourthPosition = thirdPosition;
			fourthPosition.z = fourthPosition.z + Random.Range(-0.1f, 0.1f);
			fourthPosition.x = fourthPosition.x + 0.2f;
			fifthPosition = fourthPosition;
			fifthPosition.z = fifthPosition.z + Random.Range(-0.1f, 0.1f);
			fifthPosition.x = fifthPosition.x + 0.2f;
			sixthPosition = fifthPosition;
			sixthPosition.z = sixthPosition.z + Random.Range(-0.1f, 0.1f);
			sixthPosition.x = sixthPosition.x + 0.2f;
		}
	}

	/// <summary>
	/// Spawns on exit using positions from the most recent entry. An exit without a prior entry
	/// uses the default zero vectors.
	/// </summary>
	public virtual IEnumerator OnTriggerExit(Collider other)
	{
		if(other.tag == "Trash Instantiateg1")
		{
			// Index 0 of _trash is never picked, as the integer Random.Range excludes its upper
			// bound, so spawning needs at least two prefabs. Fields are read after each wait, so a
			// new entry mid-trail changes the remaining points.
			GameObject.Instantiate(_trash[Random.Range(1, _trash.Length)], characterPositioncc, Quaternion.identity);
			yield return new WaitForSeconds(time);
			// Local GameObject names shadow the fields, so this. reads the stored position.
			GameObject lastPosition1 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.lastPosition1, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject firstPosition = Instantiate(_trash[Random.Range(1, _trash.Length)], this.firstPosition, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject secondPosition = Instantiate(_trash[Random.Range(1, _trash.Length)], this.secondPosition, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject thirdPosition = Instantiate(_trash[Random.Range(1, _trash.Length)], this.thirdPosition, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject fourthPosition = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fourthPosition, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject fifthPosition = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fifthPosition, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject sixthPosition = Instantiate(_trash[Random.Range(1, _trash.Length)], this.sixthPosition, Quaternion.identity) as GameObject;
		}
	}
}
