// A plain stand-in for the Unity engine: only what src/ and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector2(float x, float y) {
		public float x = x, y = y;
		public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
		public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
		public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
		public static Vector2 operator /(Vector2 a, float d) => new(a.x / d, a.y / d);
		public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
		public override string ToString() => $"({x:F1}, {y:F1})";
	}
	public struct Vector3(float x, float y, float z) {
		public float x = x, y = y, z = z;
	}
	public struct Rect(float x, float y, float width, float height) {
		public float xMin = x, y = y, width = width, height = height;
		public Vector2 center => new(xMin + width / 2, y + height / 2);
		public bool Contains(Vector2 p) => p.x >= xMin && p.x < xMin + width && p.y >= y && p.y < y + height;
	}
	public enum TouchPhase { Began, Ended }
	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}
	public static class Input {
		public static Touch[] touches = [];
		public static int touchCount => touches.Length;
		public static Vector3 mousePosition;
		public static bool mouseButtonUp;
		/// <summary>
		/// The flag stays set until code clears it, unlike Unity, where this is true only in the
		/// frame of release.
		/// </summary>
		public static bool GetMouseButtonUp(int button) => button == 0 && mouseButtonUp;
	}
	public static class Screen {
		public static int width = 800, height = 600;
	}
	public class Texture2D(int width, int height) {
		public int width = width, height = height;
	}
	public class Transform {
		public Vector3 position;
	}
	public class GameObject {
		public Transform transform = new();
	}
	public static class PlayerPrefs {
		static Dictionary<string, string> values = [];
		public static string GetString(string key, string defaultValue) => values.GetValueOrDefault(key, defaultValue);
		public static void SetString(string key, string value) => values[key] = value;
	}
	public class MonoBehaviour {
		public Transform transform = new();
		/// <summary>
		/// Only non-public instance methods are found, and a missing one throws here, unlike Unity,
		/// which also finds public methods and only logs an error.
		/// </summary>
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	}
	public class Camera {
		public static Camera mainCamera = new();
		/// <summary>
		/// Returns the point unchanged, unlike Unity, which projects it through the camera into
		/// world space.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) => position;
	}
}
