/*
 * Spawns seven randomly chosen trash prefabs ahead of this object when a collider tagged "Trash
 * Instantiatei1" enters its trigger. OnTriggerEnter is an IEnumerator, so Unity runs it as a
 * coroutine. It offsets the position copied by Update 3 units along z and builds a chain of
 * positions, each 0.2 further along z with its own x band. It then spawns one piece after every
 * wait of time seconds, so nothing appears until the first wait ends.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class TrashInstantiatingi1 : MonoBehaviour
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
    /// <summary>
    /// Start sets this to 0.2 seconds, so the seven waits make one run last 1.4 seconds.
    /// </summary>
    public float time;
    void Start()
    {
        time = 0.2f;
    }

    /// <summary>
    /// Overwrites characterPosition every frame, so the +3 offset and -0.1 height set in
    /// OnTriggerEnter last only until the next Update. OnTriggerEnter keeps them in spawnPosition
    /// for its spawns after a wait.
    /// </summary>
    void Update()
    {
        this.characterPosition = this.transform.position;
    }
    public IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Trash Instantiatei1"))
        {
            // Example: with the transform at z 10 this gives z 13, and the chain below gives 13.2,
            // 13.4, 13.6, 13.8 and 14.0 for lastPositionc through fourthPositionc.
            characterPosition.z = characterPosition.z + 3f;
            characterPosition.x = Random.Range(-2.4f, -2.55f);
            characterPosition.y = -0.1f;

            this.lastPositionc = characterPosition;
            // x is shifted from the value just rolled, so it ends between -2.5 and -2.3. The later
            // positions roll x outright.
            lastPositionc.x = lastPositionc.x + Random.Range(0.05f, 0.1f);
            lastPositionc.z = lastPositionc.z + 0.2f;

            firstPositionc = lastPositionc;
            firstPositionc.x = Random.Range(-2.2f, -2.3f);
            firstPositionc.z = firstPositionc.z + 0.2f;

            secondPositionc = firstPositionc;
            secondPositionc.x = Random.Range(-2.1f, -2.3f);
            secondPositionc.z = secondPositionc.z + 0.2f;

            thirdPositionc = secondPositionc;
            thirdPositionc.x = Random.Range(-2.3f, -2.4f);
            thirdPositionc.z = thirdPositionc.z + 0.2f;

            fourthPositionc = thirdPositionc;
            fourthPositionc.x = Random.Range(-2.35f, -2.45f);
            fourthPositionc.z = fourthPositionc.z + 0.2f;

            fifthPositionc = fourthPositionc;
            fifthPositionc.x = Random.Range(-2.4f, -2.5f);
            fifthPositionc.z = fifthPositionc.z + 0.2f;
            Vector3 spawnPosition = characterPosition;

            yield return new WaitForSeconds(time);

            // This spawn and the next use the same stored spot, placing two pieces at one point
            // 0.2 seconds apart.
            Instantiate(_trash[Random.Range(1, _trash.Length)], spawnPosition, Quaternion.identity);
            

            yield return new WaitForSeconds(time);

            Instantiate(_trash[Random.Range(1, _trash.Length)], spawnPosition, Quaternion.identity);
            

            yield return new WaitForSeconds(time);

            // The chain fields were filled before the first wait and are written only in this
            // method, so Update does not shift them.
            GameObject instanceTrash2 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.lastPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash3 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.firstPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash4 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.secondPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash5 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.thirdPositionc, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash6 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fourthPositionc, Quaternion.identity) as GameObject;
        }
    }
}
