/*
 * Drops seven random trash prefabs in a short zigzag trail ahead of this object when it enters a
 * trigger tagged "Trash Instantiatei6". Update copies the transform's position into
 * characterPosition. OnTriggerEnter, a coroutine under Unity, moves that copy forward and chains
 * the other spawn points from it into fields. It then instantiates one prefab per point with time
 * seconds between them, about 1.2 seconds in all.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TrashInstantiatingi7 : MonoBehaviour
{
	/// <summary>
	/// Index 0 is never chosen: Random.Range(1, Length) on ints stops below Length, so fewer than
	/// two entries leaves no valid index.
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

	/// <summary>
	/// Reset to 0.2 by Start whatever the Inspector holds. Six such waits separate the seven
	/// spawns.
	/// </summary>
	public float time;

	public TrashInstantiatingi7()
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
		if ( other.CompareTag("Trash Instantiatei6") )
		{
			// Example: from z = 4 the first spawn sits at z = 5.5, x between 9.37 and 9.6, y -0.1;
			// the following points step 0.2 in z, up to 6.7 for the last one spawned.
			this.characterPosition.z = this.characterPosition.z + 1.5f;
			this.characterPosition.x = UnityEngine.Random.Range(9.37f, 9.6f);
			this.characterPosition.y = -0.1f;
			this.lastPositionc = this.characterPosition;
			// Float Random.Range yields a value between its two bounds, here -0.05 to -0.01,
			// nudging x slightly down. The ranges after firstPositionc swap sign at each step.
			this.lastPositionc.x = this.lastPositionc.x + UnityEngine.Random.Range(-0.01f, -0.05f);
			this.lastPositionc.z = this.lastPositionc.z + 0.2f;
			this.firstPositionc = this.lastPositionc;
			this.firstPositionc.x = this.firstPositionc.x + UnityEngine.Random.Range(-0.01f, -0.05f);
			this.firstPositionc.z = this.firstPositionc.z + 0.2f;
			this.secondPositionc = this.firstPositionc;
			this.secondPositionc.x = this.secondPositionc.x + UnityEngine.Random.Range(0.1f, 0.05f);
			this.secondPositionc.z = this.secondPositionc.z + 0.2f;
			this.thirdPositionc = this.secondPositionc;
			this.thirdPositionc.x = this.thirdPositionc.x + UnityEngine.Random.Range(-0.1f, -0.05f);
			this.thirdPositionc.z = this.thirdPositionc.z + 0.2f;
			this.fourthPositionc = this.thirdPositionc;
			this.fourthPositionc.x = this.fourthPositionc.x + UnityEngine.Random.Range(0.1f, 0.05f);
			this.fourthPositionc.z = this.fourthPositionc.z + 0.2f;
			this.fifthPositionc = this.fourthPositionc;
			this.fifthPositionc.x = this.fifthPositionc.x + UnityEngine.Random.Range(-0.1f, -0.05f);
			this.fifthPositionc.z = this.fifthPositionc.z + 0.2f;
			this.sixthPositionc = this.fifthPositionc;
			this.sixthPositionc.x = this.sixthPositionc.x + UnityEngine.Random.Range(0.1f, 0.05f);
			this.sixthPositionc.z = this.sixthPositionc.z + 0.2f;
			// Placed ahead of the first yield, since Update will have reset characterPosition by
			// the time the coroutine resumes.
			Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], characterPosition, Quaternion.identity);
			yield return new  WaitForSeconds(time);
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
		}
	}
}
