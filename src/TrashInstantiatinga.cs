/*
 * Lays a trail of seven randomly chosen trash prefabs behind this object when it enters a trigger
 * tagged Trash Instantiate. Update keeps characterPosition equal to the current position. The
 * trigger coroutine derives a chain of points from that position before its first wait. It then
 * spawns one piece every time seconds, with time set to 0.2 in Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TrashInstantiatinga : MonoBehaviour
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
        time = 0.2f;
    }

    public virtual void Update()
    {
        // OnTriggerEnter reads this copy, not transform.position, so its offsets start from the
        // position as of the last Update.
        characterPosition = transform.position;
    }

    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Trash Instantiate"))
        {
            // Update overwrites characterPosition every frame, so this offset is kept in
            // spawnPosition for the pieces laid after the first wait.
            characterPosition.z -= 3;
            characterPosition.x = UnityEngine.Random.Range(-13.34139f, -13.08073f);
            characterPosition.y = -0.1f;
            // Each point copies the previous one, rerolls x within the same narrow band and steps
            // z back 0.2. From a trigger at z 50, the spawned points sit at 47, 46.8, 46.6, 46.4,
            // 46.2 and 46.0.
            lastPositionc = characterPosition;
            lastPositionc.x = UnityEngine.Random.Range(-13.34139f, -13.08073f);
            lastPositionc.z -= 0.2f;
            this.firstPositionc = lastPositionc;
            this.firstPositionc.x = UnityEngine.Random.Range(-13.34139f, -13.08073f);
            this.firstPositionc.z -= 0.2f;
            this.secondPositionc = this.firstPositionc;
            this.secondPositionc.x = UnityEngine.Random.Range(-13.34139f, -13.08073f);
            this.secondPositionc.z -= 0.2f;
            this.thirdPositionc = this.secondPositionc;
            this.thirdPositionc.x = UnityEngine.Random.Range(-13.34139f, -13.08073f);
            this.thirdPositionc.z -= 0.2f;
            this.fourthPositionc = this.thirdPositionc;
            this.fourthPositionc.x = UnityEngine.Random.Range(-13.34139f, -13.08073f);
            this.fourthPositionc.z -= 0.2f;
            fifthPositionc = this.fourthPositionc;
            fifthPositionc.x = UnityEngine.Random.Range(-13.34139f, -13.08073f);
            fifthPositionc.z -= 0.2f;
            Vector3 spawnPosition = characterPosition;
            // A wait of 0.2 s comes before each of the seven spawns, so the first piece appears
            // 0.2 s after entry and the last at 1.4 s.
            yield return new WaitForSeconds(time);
            // Both pieces spawn at the offset point. Index 0 of _trash is never chosen.
            UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], spawnPosition, Quaternion.identity);
            yield return new WaitForSeconds(time);
            UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], spawnPosition, Quaternion.identity);
            yield return new WaitForSeconds(time);
            // These points are fields, so a second trigger during a run replaces them, and the
            // earlier run then spawns its remaining pieces at the new points.
            var lastPositionObject = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], lastPositionc, Quaternion.identity) as GameObject;
            yield return new WaitForSeconds(time);
            var firstPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.firstPositionc, Quaternion.identity) as GameObject;
            yield return new WaitForSeconds(time);
            var secondPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.secondPositionc, Quaternion.identity) as GameObject;
            yield return new WaitForSeconds(time);
            var thirdPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.thirdPositionc, Quaternion.identity) as GameObject;
            yield return new WaitForSeconds(time);
            var fourthPositionc = UnityEngine.Object.Instantiate(_trash[UnityEngine.Random.Range(1, _trash.Length)], this.fourthPositionc, Quaternion.identity) as GameObject;
        }
    }
}
