// A stand-in for iTween, a third-party tween component that no registry serves: the game only
// enables it, so this is the bare component, and it tweens nothing.
using UnityEngine;

public class iTween : MonoBehaviour {
}
