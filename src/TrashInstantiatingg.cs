/*
 * Scatters a trail of random trash prefabs ahead of this object in x when its trigger enters a
 * collider tagged "Trash Instantiateg". Update copies the transform position into
 * characterPositioncc each frame. OnTriggerEnter, which Unity runs as a coroutine, turns that copy
 * into eight points held in fields. It then spawns one prefab per point, pausing time seconds
 * between most spawns.
 */
using System;
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

[Serializable]
public class TrashInstantiatingg : MonoBehaviour
{
	public GameObject[] _trash;
	public int a;
	public float NrTrash;
	public float NrTrashSideways;
	public Vector3 characterPosition;
	public Vector3 lastPosition1;
	public Vector3 firstPosition;
	public Vector3 secondPosition;
	public Vector3 thirdPosition;
	public Vector3 fourthPosition;
	public Vector3 fifthPosition;
	public Vector3 sixthPosition;
	public bool beginInstantiation;
	public bool beginInstantiation1;
	public Vector3 characterPositioncc;
	public Vector3 lastPositionc;
	public Vector3 firstPositionc;
	public Vector3 secondPositionc;
	public Vector3 thirdPositionc;
	public Vector3 fourthPositionc;
	public Vector3 fifthPositionc;
	public Vector3 sixthPositionc;
	public bool beginInstantiationc1;
	public float b;
	public float time;

	public virtual void Start()
	{
		// Replaces any Inspector value; the six waits below stretch one trail over 1.2 s.
		time = 0.2f;
	}

	public virtual void Update()
	{
		characterPositioncc = transform.position;
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if(other.CompareTag("Trash Instantiateg"))
		{
			characterPositioncc.z = Random.Range(-29.71865f, -29.87739f);
			characterPositioncc.x = characterPositioncc.x + 01.5f;
			characterPositioncc.y = -0.1f;
			// The integer Random.Range excludes its upper bound, so index 0 of _trash is never
			// picked; with five prefabs the index runs from 1 to 4.
			GameObject.Instantiate(_trash[Random.Range(1, _trash.Length)], characterPositioncc, Quaternion.identity);
			this.lastPosition1 = characterPositioncc;
			this.lastPosition1.z = Random.Range(-29.71865f, -29.87739f);
			// Each point copies the one before and adds 0.2 to x: from a position x of 10 the
			// points sit at 11.5, 11.7 and so on up to 12.9, all at y -0.1.
			this.lastPosition1.x = this.lastPosition1.x + 0.2f;
			this.firstPosition = this.lastPosition1;
			this.firstPosition.z = Random.Range(-29.71865f, -29.87739f);
			this.firstPosition.x = this.firstPosition.x + 0.2f;
			this.secondPosition = this.firstPosition;
			// This point, and the third, fifth and sixth, shift z by up to 0.1 from the previous
			// point instead of drawing afresh, so a z of -29.72 can reach -29.52 after two shifts.
			this.secondPosition.z = this.secondPosition.z + Random.Range(-0.1f, 0.1f);
			this.secondPosition.x = this.secondPosition.x + 0.2f;
			this.thirdPosition = this.secondPosition;
			this.thirdPosition.z = this.thirdPosition.z + Random.Range(-0.1f, 0.1f);
			this.thirdPosition.x = this.thirdPosition.x + 0.2f;
			this.fourthPosition = this.thirdPosition;
			this.fourthPosition.z = Random.Range(-29.71865f, -29.87739f);
			this.fourthPosition.x = this.fourthPosition.x + 0.2f;
			this.fifthPosition = this.fourthPosition;
			this.fifthPosition.z = this.fifthPosition.z - Random.Range(-0.1f, 0.1f);
			this.fifthPosition.x = this.fifthPosition.x + 0.2f;
			this.sixthPosition = this.fifthPosition;
			this.sixthPosition.z = this.sixthPosition.z - Random.Range(-0.1f, 0.1f);
			this.sixthPosition.x = this.sixthPosition.x + 0.2f;
			// Local GameObject names shadow the fields, hence this. on each position. No wait
			// comes before this spawn, so the first two prefabs appear together. The later points
			// are read after each wait, so an entry during the trail moves its remaining spawns.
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
