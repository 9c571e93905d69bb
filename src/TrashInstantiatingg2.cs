/*
 * Drops a line of seven random trash prefabs ahead of this object when its trigger enters a
 * collider tagged "Trash Instantiateg2". Update copies the transform position into
 * characterPosition each frame. OnTriggerEnter, which Unity runs as a coroutine, shifts that copy
 * and derives six more points from it into fields. It then spawns one prefab per point, waiting
 * time seconds between spawns.
 */
using System;
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

[Serializable]
public class TrashInstantiatingg2 : MonoBehaviour
{
	public GameObject[] _trash;
	public Vector3 characterPosition;
	public Vector3 lastPositionc;
	public Vector3 firstPositionc;
	public Vector3 secondPositionc;
	public Vector3 thirdPositionc;
	public Vector3 fourthPositionc;
	public Vector3 fifthPositionc;
	public Vector3 sixthPositionc;
	public float time;

	public virtual void Start()
	{
		// Replaces any Inspector value; six waits of 0.1 s spread one trail over 0.6 s.
		time = 0.1f;
	}

	public virtual void Update()
	{
		characterPosition = transform.position;
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if(other.CompareTag("Trash Instantiateg2"))
		{
			characterPosition.z = Random.Range(-14.44363f, -14.68388f);
			// Shifts the copy in place; the next Update restores it, but a second entry before
			// then starts from the shifted x and adds another 1.5.
			characterPosition.x = characterPosition.x + 01.5f;
			characterPosition.y = -0.1f;
			lastPositionc = characterPosition;
			lastPositionc.z = Random.Range(-14.44363f, -14.68388f);
			// Each point adds 0.2 to the previous x, so from x 10 the spawns sit at 11.5, 11.7 and
			// so on up to 12.7, each with a fresh z from the band and y -0.1.
			lastPositionc.x = lastPositionc.x + 0.2f;
			this.firstPositionc = lastPositionc;
			this.firstPositionc.z = Random.Range(-14.44363f, -14.68388f);
			this.firstPositionc.x = this.firstPositionc.x + 0.2f;
			this.secondPositionc = this.firstPositionc;
			this.secondPositionc.z = Random.Range(-14.44363f, -14.68388f);
			this.secondPositionc.x = this.secondPositionc.x + 0.2f;
			this.thirdPositionc = this.secondPositionc;
			this.thirdPositionc.z = Random.Range(-14.44363f, -14.68388f);
			this.thirdPositionc.x = this.thirdPositionc.x + 0.2f;
			this.fourthPositionc = this.thirdPositionc;
			this.fourthPositionc.z = Random.Range(-14.44363f, -14.68388f);
			this.fourthPositionc.x = this.fourthPositionc.x + 0.2f;
			this.fifthPositionc = this.fourthPositionc;
			this.fifthPositionc.z = Random.Range(-14.44363f, -14.68388f);
			this.fifthPositionc.x = this.fifthPositionc.x + 0.2f;
			// The integer Random.Range excludes its upper bound, so index 0 of _trash is never
			// picked. The later points are fields read after each wait, so an entry mid-trail
			// moves the spawns not yet made.
			GameObject.Instantiate(_trash[Random.Range(1, _trash.Length)], characterPosition, Quaternion.identity);
			yield return new WaitForSeconds(time);
			GameObject lastPositionc1 = Instantiate(_trash[Random.Range(1, _trash.Length)], lastPositionc, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject firstPositionc = Instantiate(_trash[Random.Range(1, _trash.Length)], this.firstPositionc, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject secondPositionc = Instantiate(_trash[Random.Range(1, _trash.Length)], this.secondPositionc, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject thirdPositionc = Instantiate(_trash[Random.Range(1, _trash.Length)], this.thirdPositionc, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject fourthPositionc = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fourthPositionc, Quaternion.identity) as GameObject;
			yield return new WaitForSeconds(time);
			GameObject fifthPositionc = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fifthPositionc, Quaternion.identity) as GameObject;
		}
	}
}
