/*
 * Lays a row of eleven randomly chosen trash prefabs running toward lower x when a collider tagged
 * "Trash Instantiatei11" enters this object's trigger. Update copies the transform's position into
 * characterPosition every frame. OnTriggerEnter, run as a coroutine because it returns
 * IEnumerator, keeps only that copy's x, shifted by -2, and sets z and y to fixed values. Each
 * later position steps x by a further -0.2 and takes its own z band. The bands narrow and then
 * drop toward 30.5, so the row bends along z near its end.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class TrashInstantiatingi11 : MonoBehaviour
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
    public Vector3 seventhPositionc;
    public Vector3 eighthPositionc;
    public Vector3 ninthPositionc;
    /// <summary>
    /// Start sets this to 0.2 seconds, replacing any Inspector value. A run spans ten waits, or 2
    /// seconds.
    /// </summary>
    public float time;

    void Start()
    {
        time = 0.2f;
    }

    void Update()
    {
        this.characterPosition = this.transform.position;
    }
    public IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Trash Instantiatei11"))
        {
            characterPosition.z = Random.Range(31.21f, 31.45f);
            // Example: with the transform at x 0, the first piece goes to x -2 and lastPositionc
            // to -2.2. The chain continues down to -4 for ninthPositionc.
            characterPosition.x = characterPosition.x - 2f;
            characterPosition.y = -0.1f;

            Instantiate(_trash[Random.Range(1, _trash.Length)], characterPosition, Quaternion.identity);

            // lastPositionc is the root of the chain and is copied before the wait, because Update
            // can overwrite characterPosition during it.
            this.lastPositionc = characterPosition;
            lastPositionc.x = lastPositionc.x - 0.2f;
            lastPositionc.z = Random.Range(31.21f, 31.45f);

            yield return new WaitForSeconds(time);

            GameObject instanceTrash2 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.lastPositionc, Quaternion.identity) as GameObject;

            // These positions are built after the first wait, but only from lastPositionc, so any
            // movement of the transform in the meantime has no effect.
            firstPositionc = lastPositionc;
            firstPositionc.x = firstPositionc.x - 0.2f;
            firstPositionc.z = Random.Range(31.21f, 31.45f);

            secondPositionc = firstPositionc;
            secondPositionc.x = secondPositionc.x - 0.2f;
            secondPositionc.z = Random.Range(31.21f, 31.45f);

            thirdPositionc = secondPositionc;
            thirdPositionc.x = thirdPositionc.x - 0.2f;
            thirdPositionc.z = Random.Range(31.20f, 31.25f);

            fourthPositionc = thirdPositionc;
            fourthPositionc.x = fourthPositionc.x - 0.2f;
            fourthPositionc.z = Random.Range(31.23f, 31.29f);

            fifthPositionc = fourthPositionc;
            fifthPositionc.x = fifthPositionc.x - 0.2f;
            fifthPositionc.z = Random.Range(31.26f, 31.28f);

            sixthPositionc = fifthPositionc;
            sixthPositionc.x = sixthPositionc.x - 0.2f;
            // Taking band midpoints, z drops here from about 31.27 to about 30.84, then to 30.70,
            // 30.62 and 30.52 on the following positions.
            sixthPositionc.z = Random.Range(30.814f, 30.864f);

            seventhPositionc = sixthPositionc;
            seventhPositionc.x = seventhPositionc.x - 0.2f;
            seventhPositionc.z = Random.Range(30.680f, 30.720f);

            eighthPositionc = seventhPositionc;
            eighthPositionc.x = eighthPositionc.x - 0.2f;
            eighthPositionc.z = Random.Range(30.540f, 30.7f);

            ninthPositionc = eighthPositionc;
            ninthPositionc.x = ninthPositionc.x - 0.2f;
            ninthPositionc.z = Random.Range(30.50f, 30.55f);

            yield return new WaitForSeconds(time);

            GameObject instanceTrash3 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.firstPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash4 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.secondPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash5 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.thirdPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash6 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fourthPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash7 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fifthPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash8 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.sixthPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash9 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.seventhPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash10 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.eighthPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            // This is the last of eleven spawns: one at characterPosition, one at lastPositionc
            // and nine along the chain from firstPositionc.
            GameObject instanceTrash11 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.ninthPositionc, Quaternion.identity) as GameObject;
        }
    }
}
