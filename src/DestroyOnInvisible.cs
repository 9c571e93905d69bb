/*
 * Destroys its game object once no camera renders it any longer.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyOnInvisible : MonoBehaviour
{
    public virtual void OnBecameInvisible()
    {
        Destroy(gameObject);
    }
}
