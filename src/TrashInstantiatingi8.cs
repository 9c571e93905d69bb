/*
 * Spawns a curving trail of eleven random trash prefabs ahead of this object when it enters a
 * trigger tagged "Trash Instantiatei8". Update keeps characterPosition at the transform's
 * position. OnTriggerEnter, run by Unity as a coroutine, offsets that point and spawns the first
 * prefab there at once. It then chains ten more points in the fields and spawns one prefab per
 * point with time seconds before each, about two seconds in all.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TrashInstantiatingi8 : MonoBehaviour
{
	/// <summary>
	/// The integer Random.Range never returns its upper bound, so picks come from indices 1 to
	/// Length - 1 and at least two prefabs are needed.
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
	/// Start sets this to 0.2, replacing any serialized value.
	/// </summary>
	public float time;

	public TrashInstantiatingi8()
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
		if ( other.CompareTag("Trash Instantiatei8") )
		{
			// Example: an object at z = 0 puts the first spawn at z = 1.5, x between 10.2 and
			// 10.35, y -0.1.
			this.characterPosition.z = this.characterPosition.z + 1.5f;
			this.characterPosition.x = UnityEngine.Random.Range(10.2f, 10.35f);
			this.characterPosition.y = -0.1f;
			// Spawned straight away, before the chain is built and before any yield, while
			// characterPosition still holds the offset point; the next Update resets it.
			Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], characterPosition, Quaternion.identity);
			this.lastPositionc = this.characterPosition;
			// x grows through fourthPositionc, by 0.40 to 0.64 in all, then shrinks from
			// fifthPositionc on, so the trail bends back.
			this.lastPositionc.x = this.lastPositionc.x + UnityEngine.Random.Range(0.1f, 0.15f);
			this.lastPositionc.z = this.lastPositionc.z + 0.2f;
			this.firstPositionc = this.lastPositionc;
			this.firstPositionc.x = this.firstPositionc.x + UnityEngine.Random.Range(0.07f, 0.15f);
			this.firstPositionc.z = this.firstPositionc.z + 0.2f;
			this.secondPositionc = this.firstPositionc;
			this.secondPositionc.x = this.secondPositionc.x + UnityEngine.Random.Range(0.1f, 0.15f);
			this.secondPositionc.z = this.secondPositionc.z + 0.2f;
			// y here rises from -0.1 to -0.05, then steps down to -0.07 and holds at -0.08 for all
			// later points.
			this.secondPositionc.y = -0.05f;
			this.thirdPositionc = this.secondPositionc;
			this.thirdPositionc.x = this.thirdPositionc.x + UnityEngine.Random.Range(0.08f, 0.12f);
			this.thirdPositionc.z = this.thirdPositionc.z + 0.2f;
			this.thirdPositionc.y = -0.07f;
			this.fourthPositionc = this.thirdPositionc;
			this.fourthPositionc.x = this.fourthPositionc.x + UnityEngine.Random.Range(0.05f, 0.07f);
			this.fourthPositionc.z = this.fourthPositionc.z + 0.2f;
			this.fourthPositionc.y = -0.08f;
			this.fifthPositionc = this.fourthPositionc;
			this.fifthPositionc.x = this.fifthPositionc.x - UnityEngine.Random.Range(0.05f, 0.07f);
			this.fifthPositionc.z = this.fifthPositionc.z + 0.2f;
			this.fifthPositionc.y = -0.08f;
			this.sixthPositionc = this.fifthPositionc;
			this.sixthPositionc.x = this.sixthPositionc.x - UnityEngine.Random.Range(0.05f, 0.1f);
			// Spacing widens from 0.2 to 0.3 for the last four points. In the example, z runs 1.7,
			// 1.9 up to 2.7, then 3.0, 3.3, 3.6 and 3.9.
			this.sixthPositionc.z = this.sixthPositionc.z + 0.3f;
			this.sixthPositionc.y = -0.08f;
			this.seventhPositionc = this.sixthPositionc;
			this.seventhPositionc.x = this.seventhPositionc.x - UnityEngine.Random.Range(0.05f, 0.1f);
			this.seventhPositionc.z = this.seventhPositionc.z + 0.3f;
			this.seventhPositionc.y = -0.08f;
			this.eighthPositionc = this.seventhPositionc;
			this.eighthPositionc.x = this.eighthPositionc.x - UnityEngine.Random.Range(0.05f, 0.1f);
			this.eighthPositionc.z = this.eighthPositionc.z + 0.3f;
			this.eighthPositionc.y = -0.08f;
			this.ninthPositionc = this.eighthPositionc;
			this.ninthPositionc.x = this.ninthPositionc.x - UnityEngine.Random.Range(0.05f, 0.1f);
			this.ninthPositionc.z = this.ninthPositionc.z + 0.3f;
			this.ninthPositionc.y = -0.08f;
			// Every later spawn reads its field when it runs, so a second trigger during these
			// pauses recomputes the points not yet used.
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
			yield return new  WaitForSeconds(time);
			GameObject instance8 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], sixthPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance9 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], seventhPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance10 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], eighthPositionc, Quaternion.identity) as GameObject;
			yield return new  WaitForSeconds(time);
			GameObject instance11 = Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], ninthPositionc, Quaternion.identity) as GameObject;
		}
	}
}
