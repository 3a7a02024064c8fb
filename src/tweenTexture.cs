/*
 * Each frame sets y to actualPos plus height times sin(time × speed), so y stays within actualPos
 * ± height; x and z are kept.
 */
using UnityEngine;

public class tweenTexture : MonoBehaviour {
	public static tweenTexture mee;
	public float actualPos;			// the y the arrow bounces about
	public float height = 0.02f;
	public float speed = 6f;

	void Awake () {
		mee = this;
	}

	void Update () {
		Vector3 pos = transform.position;
		transform.position = new Vector3(pos.x, actualPos + Mathf.Sin(Time.time * speed) * height, pos.z);
	}
}
