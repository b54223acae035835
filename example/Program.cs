/*
 * Builds a map with a 400 by 300 texture centred on screen, runs Start and prints pin and carrier
 * positions. Main feeds one release at the screen point in args through Update, prints the save,
 * then opens another map.
 */
using UnityEngine;

// Plays the engine's part for the map.
public static class Program {
	public static AnPosition Open() {
		var map = new AnPosition { Pin = new(), Carrier = new(), textureNormal = new(400, 300) };
		map.transform.position = new(0.5f, 0.5f, 0);
		map.SendMessage("Start");
		System.Console.WriteLine($"pin at {(Vector2)map.Pin.transform.position}, carrier at {(Vector2)map.Carrier.transform.position}");
		return map;
	}
	public static void Main(string[] args) {
		// args[0] and args[1] are screen x and y, parsed with the current culture.
		Input.mousePosition = new Vector3(float.Parse(args[0]), float.Parse(args[1]), 0);
		Input.mouseButtonUp = true;
		Open().SendMessage("Update");
		System.Console.WriteLine("saved " + PlayerPrefs.GetString("editsceneStartPosition", "nothing"));
		Open();
	}
}
