/*
 * Lays a trail of trash ahead of this object in z when it enters a trigger tagged Trash
 * Instantiateb2. Update keeps characterPositionc at the current position. The trigger coroutine
 * places one piece at once at a fixed x, then picks one of two trails, each a chain of points
 * stepping forward in z with x rerolled per point. Choice 2 lays seven more pieces at x from 9.79
 * to 10.34, and choice 1 lays six more from 9.37 to 9.52, which puts them on either side of the
 * first piece at 9.7919. A new piece comes every time seconds, with time set to 0.2 in Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TrashInstantiatingb2 : MonoBehaviour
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
    public Vector3 characterPositionc;
    public Vector3 lastPositionc;
    public Vector3 firstPositionc;
    public Vector3 secondPositionc;
    public Vector3 thirdPositionc;
    public Vector3 fourthPositionc;
    public Vector3 fifthPositionc;
    public Vector3 sixthPositionc;
    public float time;
    public float spawnChoice;

    public virtual void Start()
    {
        time = 0.2f;
    }

    public virtual void Update()
    {
        // OnTriggerEnter reads this field only before its first wait, so the overwrite here on
        // each frame leaves a running trail in place.
        characterPositionc = transform.position;
    }

    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Trash Instantiateb2"))
        {
            // The first piece sits 1.1 ahead in z of the current position, on a fixed x and at y
            // -0.1, and all later points keep that y.
            characterPositionc.z += 1.1f;
            characterPositionc.x = 9.7919f;
            characterPositionc.y = -0.1f;
            // Here and below, Range(1, _trash.Length) picks from index 1 upward, never index 0.
            UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], characterPositionc, Quaternion.identity);
            // This is 1 or 2, as the int overload excludes 3. It is a field that another trigger
            // may reroll during a choice-2 run, so choice 1 is its else branch.
            spawnChoice = UnityEngine.Random.Range(1, 3);
            if (spawnChoice == 2)
            {
                // Choice 2 steps z forward by 0.3, 0.3, 0.3, 0.3, 0.4, 0.5 and 0.3. From a trigger
                // at z 20, the first piece lands at 21.1 and the rest at 21.4, 21.7, 22.0, 22.3,
                // 22.7, 23.2 and 23.5.
                this.lastPosition1 = characterPositionc;
                this.lastPosition1.x = UnityEngine.Random.Range(9.79f, 10f);
                this.lastPosition1.z += 0.3f;
                // The trail points are fields, so a trigger that lands during any wait can replace
                // points this run has not yet spawned.
                yield return new WaitForSeconds(time);
                var lastPosition1 = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.lastPosition1, Quaternion.identity) as GameObject;
                // The chain continues from the piece just spawned, which at this moment stands at
                // lastPosition1.
                this.firstPosition = lastPosition1.transform.position;
                this.firstPosition.x = UnityEngine.Random.Range(10f, 10.14f);
                this.firstPosition.z += 0.3f;
                this.secondPosition = this.firstPosition;
                this.secondPosition.x = UnityEngine.Random.Range(10.19f, 10.34f);
                this.secondPosition.z += 0.3f;
                this.thirdPosition = this.secondPosition;
                this.thirdPosition.x = UnityEngine.Random.Range(10.19f, 10.34f);
                this.thirdPosition.z += 0.3f;
                this.fourthPosition = this.thirdPosition;
                this.fourthPosition.x = UnityEngine.Random.Range(10.19f, 10.34f);
                this.fourthPosition.z += 0.4f;
                this.fifthPosition = this.fourthPosition;
                this.fifthPosition.x = UnityEngine.Random.Range(10.19f, 10.34f);
                this.fifthPosition.z += 0.5f;
                this.sixthPosition = this.fifthPosition;
                this.sixthPosition.x = UnityEngine.Random.Range(10.19f, 10.34f);
                this.sixthPosition.z += 0.3f;
                // Seven waits of 0.2 s come before the seven spawns in this branch, so its last
                // piece appears 1.4 s after entry.
                yield return new WaitForSeconds(time);
                var firstPosition = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.firstPosition, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var secondPosition = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.secondPosition, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var thirdPosition = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.thirdPosition, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var fourthPosition = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.fourthPosition, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var fifthPosition = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.fifthPosition, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var sixthPosition = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.sixthPosition, Quaternion.identity) as GameObject;
            }
            else if (spawnChoice == 1)
            {
                // Choice 1 steps z forward 0.3 per point. From a trigger at z 20, its pieces land
                // at 21.4, 21.7, 22.0, 22.3, 22.6 and 22.9 after the first at 21.1, and the last
                // one appears after six waits, 1.2 s after entry.
                lastPositionc = characterPositionc;
                lastPositionc.x = UnityEngine.Random.Range(9.5f, 9.52f);
                lastPositionc.z += 0.3f;
                yield return new WaitForSeconds(time);
                var lastPositionObject = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], lastPositionc, Quaternion.identity) as GameObject;
                // This chain reads the lastPositionc field after the wait, so a choice-1 trigger
                // during that wait shifts the rest of this trail.
                this.firstPositionc = lastPositionc;
                this.firstPositionc.x = UnityEngine.Random.Range(9.47f, 9.52f);
                this.firstPositionc.z += 0.3f;
                this.secondPositionc = this.firstPositionc;
                this.secondPositionc.x = UnityEngine.Random.Range(9.37f, 9.52f);
                this.secondPositionc.z += 0.3f;
                this.thirdPositionc = this.secondPositionc;
                this.thirdPositionc.x = UnityEngine.Random.Range(9.37f, 9.52f);
                this.thirdPositionc.z += 0.3f;
                this.fourthPositionc = this.thirdPositionc;
                this.fourthPositionc.x = UnityEngine.Random.Range(9.37f, 9.52f);
                this.fourthPositionc.z += 0.3f;
                this.fifthPositionc = this.fourthPositionc;
                this.fifthPositionc.x = UnityEngine.Random.Range(9.37f, 9.52f);
                this.fifthPositionc.z += 0.3f;
                sixthPositionc = this.fifthPositionc;
                sixthPositionc.x = UnityEngine.Random.Range(9.37f, 9.52f);
                sixthPositionc.z += 0.3f;
                yield return new WaitForSeconds(time);
                var firstPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.firstPositionc, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var secondPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.secondPositionc, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var thirdPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.thirdPositionc, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var fourthPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.fourthPositionc, Quaternion.identity) as GameObject;
                yield return new WaitForSeconds(time);
                var fifthPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.fifthPositionc, Quaternion.identity) as GameObject;
            }
        }
    }
}
