/*
 * Destroys its game object once no camera renders it any longer.
 */
using System;
using UnityEngine;

[Serializable]
public class Wood_Obstacles : MonoBehaviour
{
    public virtual void OnBecameInvisible()
    {
        Destroy(gameObject);
    }
}
