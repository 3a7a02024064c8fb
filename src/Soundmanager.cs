using UnityEngine;

public class Soundmanager : MonoBehaviour {
	public AudioClip[] sounds;

	/// <summary>
	/// Plays sound number index; sent by name with SendMessage.
	/// </summary>
	public void Checksound (int index) {
		GetComponent<AudioSource>().PlayOneShot(sounds[index]);
	}
}
