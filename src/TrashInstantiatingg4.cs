/*
 * Lays a row of seven random trash prefabs in front of this object in x when its trigger enters a
 * collider tagged "Trash Instantiateg4". Every frame Update stores the transform position in
 * characterPosition. On entry, OnTriggerEnter, run by Unity as a coroutine, offsets that stored
 * value and chains six more points off it in fields. It then instantiates a prefab at each point,
 * time seconds apart.
 */
using System;
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

[Serializable]
public class TrashInstantiatingg4 : MonoBehaviour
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
		// Overwrites whatever the Inspector set; the six pauses make a row take 0.6 s.
		time = 0.1f;
	}

	public virtual void Update()
	{
		characterPosition = transform.position;
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if(other.CompareTag("Trash Instantiateg4"))
		{
			characterPosition.z = Random.Range(-14.64363f, -14.85158f);
			// Changes the stored position directly; Update puts the real position back next frame,
			// though a repeat entry before that would add 1.5 again.
			characterPosition.x = characterPosition.x + 01.5f;
			characterPosition.y = -0.18f;
			lastPositionc = characterPosition;
			lastPositionc.z = Random.Range(-14.64363f, -14.85158f);
			// Every point moves 0.2 further in x: from x 0 the row is at 1.5, 1.7 through 2.7, at
			// y -0.18, with each z picked separately between -14.64363 and -14.85158.
			lastPositionc.x = lastPositionc.x + 0.2f;
			this.firstPositionc = lastPositionc;
			this.firstPositionc.z = Random.Range(-14.64363f, -14.85158f);
			this.firstPositionc.x = this.firstPositionc.x + 0.2f;
			this.secondPositionc = this.firstPositionc;
			this.secondPositionc.z = Random.Range(-14.64363f, -14.85158f);
			this.secondPositionc.x = this.secondPositionc.x + 0.2f;
			this.thirdPositionc = this.secondPositionc;
			this.thirdPositionc.z = Random.Range(-14.64363f, -14.85158f);
			this.thirdPositionc.x = this.thirdPositionc.x + 0.2f;
			this.fourthPositionc = this.thirdPositionc;
			this.fourthPositionc.z = Random.Range(-14.64363f, -14.85158f);
			this.fourthPositionc.x = this.fourthPositionc.x + 0.2f;
			this.fifthPositionc = this.fourthPositionc;
			this.fifthPositionc.z = Random.Range(-14.64363f, -14.85158f);
			this.fifthPositionc.x = this.fifthPositionc.x + 0.2f;
			// Because the integer Random.Range leaves out its upper bound, _trash[0] is never
			// spawned. Later spawns read their fields only after each pause, so an entry mid-row
			// shifts those not yet placed.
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
