/*
 * On Start, sizes a rect to the texture and centres a same-sized screen rect on
 * transform.position, which is read as fractions of the screen.
 */
using UnityEngine;

public class AnTextureControl : MonoBehaviour {

	public Texture2D textureNormal;
	public bool ControlEnabled = true;
	protected Rect rect;
	protected Rect rectScreen;
	protected virtual void Start() {
		rect = new Rect(0, 0, textureNormal.width, textureNormal.height);
		// For (0.5, 0.5), a 400x300 texture and an 800x600 screen, this gives x 200, y 150.
		rectScreen = new Rect(Screen.width * transform.position.x - rect.width / 2, Screen.height * transform.position.y - rect.height / 2, rect.width, rect.height);
	}
}
