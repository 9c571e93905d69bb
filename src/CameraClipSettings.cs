/*
 * Holds an inspector-set far clip value; its per-frame Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class CameraClipSettings : MonoBehaviour{
	public float farClipPlane = 0;
	
	public virtual void Update (){
	}
}
