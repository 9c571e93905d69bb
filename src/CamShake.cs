using UnityEngine;
using System.Collections;

/// <summary>
/// Shakes the camera when the player hits a wall, then puts it back where it was.
/// </summary>
public class CamShake : MonoBehaviour {

	public float duration = 0.5f;
	public float magnitude = 0.1f;

	public IEnumerator CameraShake () {
		Vector3 originalPosition = transform.position;
		float elapsed = 0;
		while (elapsed < duration) {
			transform.position = originalPosition + new Vector3(Random.Range(-magnitude, magnitude), Random.Range(-magnitude, magnitude), 0);
			elapsed += Time.deltaTime;
			yield return null;
		}
		transform.position = originalPosition;
	}
}
