/*
 * Scatters eight randomly chosen trash prefabs along a fixed stretch of the scene whenever a
 * collider tagged "Trash Instantiateh" enters this object's trigger. Because OnTriggerEnter
 * returns IEnumerator, Unity runs each entry as a coroutine. It places one piece at once, then one
 * more after each wait of time seconds, stepping the positions toward higher z. All spawn
 * coordinates are fixed numbers rather than values from this object's transform. Each position is
 * built by copying the previous one and changing some of its axes.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class TrashInstantiatingh : MonoBehaviour
{
    /// <summary>
    /// Prefabs to spawn. Every pick uses Random.Range(1, _trash.Length), whose integer upper bound
    /// is exclusive, so element 0 is never spawned.
    /// </summary>
    public GameObject[] _trash;
    public int SpawnIndex;
    public float NrTrash;
    public float NrTrashSideways;
    public Vector3 characterPosition;
    public Vector3 lastPosition1;
    public Vector3 firstPosition;
    public Vector3 secondPosition;
    public Vector3 thirdPosition;
    public Vector3 fourthPosition;
    public Vector3 fifthPosition;
    public Vector3 sixthPosition;
    public bool beginInstantiation;
    public bool beginInstantiation1;
    public Vector3 characterPositioncc;
    public Vector3 lastPositionc;
    public Vector3 firstPositionc;
    public Vector3 secondPositionc;
    public Vector3 thirdPositionc;
    public Vector3 fourthPositionc;
    public Vector3 fifthPositionc;
    public Vector3 sixthPositionc;
    public bool beginInstantiationc1;
    /// <summary>
    /// Delay between successive spawns. Start sets it to 0.2, replacing any Inspector value, so a
    /// full run spans seven waits, or 1.4 seconds.
    /// </summary>
    public float time;
    public float SpawnSpacing;

    void Start()
    {
        time = 0.2f;
    }

    public IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.tag == "Trash Instantiateh")
        {
            // All three axes are set here, so the spawn never depends on any earlier value of this
            // field. z falls between -30.34 and -30.14.
            characterPositioncc.z = Random.Range(-30.14f, -30.34f);
            characterPositioncc.x = -3.35f;
            characterPositioncc.y = -0.1f;

            Instantiate(_trash[Random.Range(1, _trash.Length)], characterPositioncc, Quaternion.identity);

            // Copying keeps y at -0.1 for this position and, through the chain below, for every
            // later one.
            lastPosition1 = characterPositioncc;
            lastPosition1.z = Random.Range(-30.1f, -30.27f);
            lastPosition1.x = -3.02f;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash1 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.lastPosition1, Quaternion.identity) as GameObject;

            // Reads back the spawned object's position, which equals lastPosition1 right after
            // Instantiate, so y stays -0.1 while z and x are replaced.
            firstPosition = instanceTrash1.transform.position;
            firstPosition.z = Random.Range(-29.87f, -29.92f);
            firstPosition.x = Random.Range(-2.8f, -2.9f);

            secondPosition = firstPosition;
            secondPosition.z = Random.Range(-29.6f, -29.3f);
            secondPosition.x = -2.44f;

            thirdPosition = secondPosition;
            // From here each position adds 0.3 to the previous z. With secondPosition.z at -29.5,
            // third is -29.2, fourth -28.9, fifth -28.6 and sixth -28.3.
            thirdPosition.z = thirdPosition.z + 0.3f;
            thirdPosition.x = Random.Range(-2.2f, -2f);

            fourthPosition = thirdPosition;
            fourthPosition.z = fourthPosition.z + 0.3f;
            fourthPosition.x = Random.Range(-2.1f, -1.9f);

            fifthPosition = fourthPosition;
            fifthPosition.z = fifthPosition.z + 0.3f;
            fifthPosition.x = Random.Range(-2.2f, -2.15f);

            sixthPosition = fifthPosition;
            sixthPosition.z = sixthPosition.z + 0.3f;
            sixthPosition.x = Random.Range(-2.1f, -2f);

            // All remaining positions are fixed before this wait, so the later spawns only read
            // them.
            yield return new WaitForSeconds(time);

            GameObject instanceTrash2 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.firstPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash3 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.secondPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash4 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.thirdPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash5 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fourthPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash6 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.fifthPosition, Quaternion.identity) as GameObject;

            yield return new WaitForSeconds(time);

            GameObject instanceTrash7 = Instantiate(_trash[Random.Range(1, _trash.Length)], this.sixthPosition, Quaternion.identity) as GameObject;
        }
    }
}
