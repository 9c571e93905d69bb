/*
 * Spawns a trail of ten random trash prefabs well ahead of this object when it enters a trigger
 * tagged "Trash Instantiatei7". Update keeps characterPosition at the transform's position.
 * OnTriggerEnter, which Unity runs as a coroutine, pushes that point 4.5 units forward in z and
 * chains further points from it in the fields. It then instantiates prefabs along them with time
 * seconds between each, so the last appears about 1.8 seconds after the first.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TrashInstantiatingi6 : MonoBehaviour
{
	/// <summary>
	/// Only indices 1 to Length - 1 come from the integer Random.Range, so the array needs two or
	/// more prefabs.
	/// </summary>
	public GameObject[] _trash;

	public Vector3 characterPosition;

	public Vector3 lastPositionc;

	public Vector3 firstPositionc;

	public Vector3 secondPositionc;

	public Vector3 thirdPositionc;

	public Vector3 fourthPositionc;

	public Vector3 fifthPositionc;

	public Vector3 sixthPositionc;

	public Vector3 seventhPositionc;

	public Vector3 eighthPositionc;

	public Vector3 ninthPositionc;

	/// <summary>
	/// Forced to 0.2 by Start, overriding any Inspector value.
	/// </summary>
	public float time;

	public TrashInstantiatingi6()
	{
	}

	public virtual void  Start ()
	{
		time = 0.2f;
	}

	public virtual void  Update ()
	{
		characterPosition = transform.position;
	}

	public virtual IEnumerator  OnTriggerEnter ( Collider other  )
	{
		if ( other.CompareTag("Trash Instantiatei7") )
		{
			// Example: an object at z = 0 gives the first spawn at z = 4.5, x between 9.1 and 9.3,
			// y -0.1; the nine later spawns sit 0.2 apart in z, the last at z = 6.3.
			this.characterPosition.z = this.characterPosition.z + 4.5f;
			this.characterPosition.x = UnityEngine.Random.Range(9.1f, 9.3f);
			this.characterPosition.y = -0.1f;
			this.lastPositionc = this.characterPosition;
			// Subtracted, not added: the first four shifts move x down by 0.25 to 0.55 in total.
			// From fourthPositionc onward x moves back up, bending the trail.
			this.lastPositionc.x = this.lastPositionc.x - UnityEngine.Random.Range(0.05f, 0.1f);
			this.lastPositionc.z = this.lastPositionc.z + 0.2f;
			this.firstPositionc = this.lastPositionc;
			this.firstPositionc.x = this.firstPositionc.x - UnityEngine.Random.Range(0.1f, 0.2f);
			this.firstPositionc.z = this.firstPositionc.z + 0.2f;
			this.secondPositionc = this.firstPositionc;
			this.secondPositionc.x = this.secondPositionc.x - UnityEngine.Random.Range(0.05f, 0.1f);
			this.secondPositionc.z = this.secondPositionc.z + 0.2f;
			this.thirdPositionc = this.secondPositionc;
			this.thirdPositionc.x = this.thirdPositionc.x - UnityEngine.Random.Range(0.05f, 0.15f);
			this.thirdPositionc.z = this.thirdPositionc.z + 0.2f;
			this.fourthPositionc = this.thirdPositionc;
			this.fourthPositionc.x = this.fourthPositionc.x + UnityEngine.Random.Range(0.05f, 0.1f);
			this.fourthPositionc.z = this.fourthPositionc.z + 0.2f;
			this.fifthPositionc = this.fourthPositionc;
			this.fifthPositionc.x = this.fifthPositionc.x + UnityEngine.Random.Range(0.05f, 0.1f);
			this.fifthPositionc.z = this.fifthPositionc.z + 0.2f;
			this.sixthPositionc = this.fifthPositionc;
			this.sixthPositionc.x = this.sixthPositionc.x + UnityEngine.Random.Range(0.1f, 0.13f);
			this.sixthPositionc.z = this.sixthPositionc.z + 0.2f;
			this.seventhPositionc = this.sixthPositionc;
			this.seventhPositionc.x = this.seventhPositionc.x + UnityEngine.Random.Range(0.05f, 0.1f);
			this.seventhPositionc.z = this.seventhPositionc.z + 0.2f;
			this.eighthPositionc = this.seventhPositionc;
			this.eighthPositionc.x = this.eighthPositionc.x + UnityEngine.Random.Range(0.05f, 0.1f);
			this.eighthPositionc.z = this.eighthPositionc.z + 0.2f;
			this.ninthPositionc = this.eighthPositionc;
			this.ninthPositionc.x = this.ninthPositionc.x + UnityEngine.Random.Range(0.1f, 0.15f);
			this.ninthPositionc.z = this.ninthPositionc.z + 0.2f;
			// Spawned before the first yield, since the next Update overwrites characterPosition
			// with the transform's position again.
			Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], characterPosition, Quaternion.identity);
			yield return new  WaitForSeconds(time);
			// Each later spawn reads its field when it runs, so a second trigger during these
			// pauses recomputes the points still waiting.
			GameObject instance2 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], lastPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance3 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], firstPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance4 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], secondPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance5 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], thirdPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance6 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], fourthPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance7 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], fifthPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance8 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], sixthPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance9 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], seventhPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance10 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], eighthPositionc, Quaternion.identity) as GameObject;
			// This final wait keeps the coroutine alive 0.2 seconds after the last spawn.
			yield return new  WaitForSeconds(time);
		}
	}
}
