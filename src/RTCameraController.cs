/*
 * Exposes its last woken instance statically, with one public flag.
 */
using UnityEngine;

public class RTCameraController : MonoBehaviour {
	public static RTCameraController me;
	public bool cameraSliderOnn;

	void Awake () {
		me = this;
	}
}
