/*
 * Hides a mountain on Start by setting the alpha of its material's _TintColor to zero, keeping the
 * original color as startColor. A collider tagged FadingMountains that enters the trigger runs
 * FadeIn, which lerps the tint back to startColor over 3.5 seconds. When that collider leaves,
 * FadeOut cuts the fade short and hides the mountain at once.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class FadeMountain : MonoBehaviour
{
    public float fadeTimer;
    public Color endColor;
    public Color startColor;
    public bool animateMountain;
    public float numerator;
    public virtual void Start()
    {
        startColor = renderer.material.GetColor("_TintColor");
        endColor = new Color(startColor.r, startColor.g, startColor.b, 0f);
        renderer.material.SetColor("_TintColor", endColor);
    }

    public virtual void FadeOut()
    {
        StopAllCoroutines();
        renderer.material.SetColor("_TintColor", endColor);
    }

    public virtual IEnumerator FadeIn()
    {
        // Each entry starts a new run that resets this shared timer, and while two runs overlap,
        // both add deltaTime to it.
        fadeTimer = 0f;
        while (fadeTimer < 3.5f)
        {
            renderer.material.SetColor("_TintColor", Color.Lerp(endColor, startColor, fadeTimer / 3.5f));
            yield return null;
            fadeTimer += UnityEngine.Time.deltaTime;
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "FadingMountains")
            StartCoroutine_Auto(FadeIn());
    }

    public virtual void OnTriggerExit(Collider other)
    {
        // FadeOut also stops a running FadeIn, which would otherwise keep overwriting the tint.
        if (other.tag == "FadingMountains")
            FadeOut();
    }
}
