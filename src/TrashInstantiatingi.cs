/*
 * Drops eight randomly chosen trash prefabs in a line ahead of this object when a collider tagged
 * "Trash Instantiatei" enters its trigger. Update copies the transform's position into
 * characterPositionc every frame. OnTriggerEnter, which Unity runs as a coroutine because it
 * returns IEnumerator, offsets that copy and derives seven more positions from it, each 0.2
 * further along z with a fresh x in a narrow band. The first two pieces appear at once and the
 * rest appear one per wait of time seconds.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class TrashInstantiatingi : MonoBehaviour
{
    public GameObject[] _trash;
    public Vector3 characterPositionc;
    public Vector3 lastPosition1;
    public Vector3 firstPosition;
    public Vector3 secondPosition;
    public Vector3 thirdPosition;
    public Vector3 fourthPosition;
    public Vector3 fifthPosition;
    public Vector3 sixthPosition;
    /// <summary>
    /// Start sets this to 0.2 seconds, replacing any Inspector value. Six waits make a run last 1.2
    /// seconds.
    /// </summary>
    public float time;
    void Start()
    {
        time = 0.2f;
    }

    void Update()
    {
        // Refreshed every frame, so the offsets written in OnTriggerEnter hold only until the next
        // Update.
        characterPositionc = this.transform.position;
    }

    public IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Trash Instantiatei"))
        {
            // Example: with the transform at z 10, the first piece goes to z 11.5, and the chain
            // below gives 11.7, 11.9 and so on up to 12.9 for sixthPosition.
            characterPositionc.z = characterPositionc.z + 1.5f;
            characterPositionc.x = Random.Range(-2.383813f, -2.151795f);
            characterPositionc.y = -0.1f;

            // Index 0 of _trash is never picked, because the integer upper bound of Random.Range
            // is exclusive.
            Instantiate(_trash[Random.Range(1, _trash.Length)], characterPositionc, Quaternion.identity);

            // Each position copies the previous one, keeping y at -0.1, and only re-rolls x
            // between -2.384 and -2.152.
            lastPosition1 = characterPositionc;
            lastPosition1.x = Random.Range(-2.383813f, -2.151795f);
            lastPosition1.z = lastPosition1.z + 0.2f;

            firstPosition = lastPosition1;
            firstPosition.x = Random.Range(-2.383813f, -2.151795f);
            firstPosition.z = firstPosition.z + 0.2f;

            secondPosition = firstPosition;
            secondPosition.x = Random.Range(-2.383813f, -2.151795f);
            secondPosition.z = secondPosition.z + 0.2f;

            thirdPosition = secondPosition;
            thirdPosition.x = Random.Range(-2.383813f, -2.151795f);
            thirdPosition.z = thirdPosition.z + 0.2f;

            fourthPosition = thirdPosition;
            fourthPosition.x = Random.Range(-2.383813f, -2.151795f);
            fourthPosition.z = fourthPosition.z + 0.2f;

            fifthPosition = fourthPosition;
            fifthPosition.x = Random.Range(-2.383813f, -2.151795f);
            fifthPosition.z = fifthPosition.z + 0.2f;

            sixthPosition = fifthPosition;
            sixthPosition.x = Random.Range(-2.383813f, -2.151795f);
            sixthPosition.z = sixthPosition.z + 0.2f;

            // Every position is computed before the first yield, so Update overwriting
            // characterPositionc during the waits does not move the later spawns.
            GameObject instanceTrashc = Instantiate(_trash[Random.Range(1, _trash.Length)], this.lastPosition1, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrashc1 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.firstPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrashc2 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.secondPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrashc3 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.thirdPosition, Quaternion.identity) as GameObject;
           
            yield return new WaitForSeconds(time);

            GameObject instanceTrashc4 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fourthPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrashc5 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fifthPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrashc6 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.sixthPosition, Quaternion.identity) as GameObject;
        }
    }
}
