/*
 * Scrolls the main texture vertically, with an offset of elapsed time times WaterSpeed.
 */
using System;
using UnityEngine;

[Serializable]
public class ScrollingWater : MonoBehaviour
{
    public float WaterSpeed;
    public virtual void Update()
    {
        var offset = UnityEngine.Time.time * WaterSpeed;
        renderer.material.mainTextureOffset = new Vector2(0f, offset);
    }
}
