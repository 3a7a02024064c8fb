// A stand-in for the Unity engine, not the engine: its value types, with only the members that
// the game's scripts call.
using System;

namespace UnityEngine {

public struct Vector2 {
	public float x, y;

	public Vector2(float x, float y) { this.x = x; this.y = y; }

	public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
}

public struct Vector3 {
	public float x, y, z;

	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	// As in Unity, vectors closer than 1e-5 are equal.
	public static bool operator ==(Vector3 a, Vector3 b) => Distance(a, b) < 1e-5f;
	public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);

	public static float Distance(Vector3 a, Vector3 b) {
		var d = a - b;
		return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
	}

	public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
		float d = Distance(current, target);
		return d <= maxDistanceDelta ? target : current + (target - current) * (maxDistanceDelta / d);
	}

	public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
}

public struct Quaternion {
	/// <summary>
	/// Identity here is the default of a struct with no components, unlike Unity, whose identity
	/// quaternion is (0, 0, 0, 1).
	/// </summary>
	public static Quaternion identity => new Quaternion();
}

public struct Ray {
	public Vector3 origin, direction;

	public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
}

public struct Rect {
	public float x, y, width, height;

	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

	public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
}

public static class Mathf {
	public static float Sin(float f) => (float)Math.Sin(f);
}

/// <summary>
/// Only Moved is defined, unlike Unity, which also has Began, Stationary, Ended and Canceled.
/// </summary>
public enum TouchPhase { Moved }

public struct Touch {
	public TouchPhase phase;
	public Vector2 position, deltaPosition;
}

public enum RuntimePlatform { LinuxPlayer, Android }
}
