/*
 * Lays a trail of trash behind this object in z when it enters a trigger tagged Trash
 * Instantiateb. Update keeps characterPositionc at the current position. The trigger coroutine
 * places one piece at once at a fixed x, then picks one of two trails, each a chain of points
 * stepping back in z with x rerolled per point. Choice 2 lays seven more pieces at x from -12.97
 * to -12.6, and choice 1 lays six more from -13.3 to -13.64, so the trails fall on opposite sides
 * of the first piece at -13.11026. A new piece comes every time seconds, with time set to 0.3 in
 * Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TrashInstantiatingb1 : MonoBehaviour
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
        time = 0.3f;
    }

    public virtual void Update()
    {
        // Every read of this field in OnTriggerEnter comes before its first wait, so the per-frame
        // overwrite here cannot move a trail that is already under way.
        characterPositionc = transform.position;
    }

    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Trash Instantiateb"))
        {
            // The first piece sits 1.4 back in z from the current position, on a fixed x and at y
            // -0.1, and every later point keeps that y.
            characterPositionc.z -= 1.4f;
            characterPositionc.x = -13.11026f;
            characterPositionc.y = -0.1f;
            // Range(1, _trash.Length) never picks index 0, here and in every spawn below.
            UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], characterPositionc, Quaternion.identity);
            // The int overload excludes 3, giving 1 or 2. spawnChoice is a field that another
            // trigger may reroll while a choice-2 run waits, so choice 1 is its else branch.
            spawnChoice = UnityEngine.Random.Range(1, 3);
            if (spawnChoice == 2)
            {
                // Choice 2 steps z back by 0.3, 0.3, 0.3, 0.3, 0.4, 0.5 and 0.3. From a trigger at
                // z 20, the first piece lands at 18.6 and the rest at 18.3, 18.0, 17.7, 17.4,
                // 17.0, 16.5 and 16.2.
                this.lastPosition1 = characterPositionc;
                this.lastPosition1.x = UnityEngine.Random.Range(-12.97f, -12.9f);
                this.lastPosition1.z -= 0.3f;
                // All trail points are fields, so another trigger during any wait can replace
                // points that this run has yet to spawn.
                yield return new WaitForSeconds(time);
                var lastPosition1 = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.lastPosition1, Quaternion.identity) as GameObject;
                // The chain continues from the piece just spawned, which at this moment stands at
                // lastPosition1.
                this.firstPosition = lastPosition1.transform.position;
                this.firstPosition.x = UnityEngine.Random.Range(-12.9f, -12.8f);
                this.firstPosition.z -= 0.3f;
                this.secondPosition = this.firstPosition;
                this.secondPosition.x = UnityEngine.Random.Range(-12.8f, -12.7f);
                this.secondPosition.z -= 0.3f;
                this.thirdPosition = this.secondPosition;
                this.thirdPosition.x = UnityEngine.Random.Range(-12.6f, -12.7f);
                this.thirdPosition.z -= 0.3f;
                this.fourthPosition = this.thirdPosition;
                this.fourthPosition.x = UnityEngine.Random.Range(-12.6f, -12.7f);
                this.fourthPosition.z -= 0.4f;
                this.fifthPosition = this.fourthPosition;
                this.fifthPosition.x = UnityEngine.Random.Range(-12.6f, -12.7f);
                this.fifthPosition.z -= 0.5f;
                this.sixthPosition = this.fifthPosition;
                this.sixthPosition.x = UnityEngine.Random.Range(-12.6f, -12.7f);
                this.sixthPosition.z -= 0.3f;
                // There are seven waits of 0.3 s in this branch, so its last piece appears 2.1 s
                // after entry.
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
                // Choice 1 steps z back 0.3 per point. From a trigger at z 20, its pieces land at
                // 18.3, 18.0, 17.7, 17.4, 17.1 and 16.8 after the first at 18.6, and the last of
                // them appears after six waits, 1.8 s after entry.
                lastPositionc = characterPositionc;
                lastPositionc.x = UnityEngine.Random.Range(-13.3f, -13.4f);
                lastPositionc.z -= 0.3f;
                yield return new WaitForSeconds(time);
                var lastPositionObject = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], lastPositionc, Quaternion.identity) as GameObject;
                // Unlike choice 2, this chain starts from the lastPositionc field after the wait,
                // so a choice-1 trigger during that wait moves the rest of this trail.
                this.firstPositionc = lastPositionc;
                this.firstPositionc.x = UnityEngine.Random.Range(-13.4f, -13.5f);
                this.firstPositionc.z -= 0.3f;
                this.secondPositionc = this.firstPositionc;
                this.secondPositionc.x = UnityEngine.Random.Range(-13.5f, -13.6f);
                this.secondPositionc.z -= 0.3f;
                this.thirdPositionc = this.secondPositionc;
                this.thirdPositionc.x = UnityEngine.Random.Range(-13.54f, -13.64f);
                this.thirdPositionc.z -= 0.3f;
                this.fourthPositionc = this.thirdPositionc;
                this.fourthPositionc.x = UnityEngine.Random.Range(-13.54f, -13.64f);
                this.fourthPositionc.z -= 0.3f;
                this.fifthPositionc = this.fourthPositionc;
                this.fifthPositionc.x = UnityEngine.Random.Range(-13.54f, -13.64f);
                this.fifthPositionc.z -= 0.3f;
                sixthPositionc = this.fifthPositionc;
                sixthPositionc.x = UnityEngine.Random.Range(-13.54f, -13.64f);
                sixthPositionc.z -= 0.3f;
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
