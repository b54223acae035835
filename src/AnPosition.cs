/*
 * Lets the user pick a start position by tapping or clicking inside this control's screen
 * rectangle. The pin is moved there, and the position is saved as an offset from the rectangle's
 * centre. Start reads the saved offset back to place Pin and parks Carrier at the rectangle's left
 * edge. Update rebuilds rectScreen each frame before testing hits, and Click saves the new offset.
 */
using UnityEngine;
using System.Linq;
using System.Globalization;

public class AnPosition : AnTextureControl {

	public GameObject Pin;
	public GameObject Carrier;
	public GameObject Target;
	
	public string Message = string.Empty;
	protected override void Start() {
		
		base.Start();

		var saved = PlayerPrefs.GetString("editsceneStartPosition", "{0,0}");
		// Drops the first and last characters (the brackets Click writes) and splits the x and y
		// values on the comma.
		var coord = saved.Substring(1,saved.Length-2).Split(',');
		var offset = new Vector2(float.Parse(coord[0], CultureInfo.InvariantCulture), float.Parse(coord[1], CultureInfo.InvariantCulture));
		// Maps the saved units to pixels: an offset of 60000 spans one rectangle width. For
		// example, with width 400, x=30000 lands 200 pixels right of the centre.
		var screenPoint = offset / 60000.0f * rectScreen.width + rectScreen.center;
		var point = Camera.mainCamera.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, 0));
		Pin.transform.position = new Vector3(point.x, point.y, 0);
		point = Camera.mainCamera.ScreenToWorldPoint(new Vector3(rectScreen.xMin, rectScreen.center.y, 0));
		Carrier.transform.position = new Vector3(point.x, point.y, 2);
	}
	public virtual void Click(Vector2 Position){
		var point = Camera.mainCamera.ScreenToWorldPoint(new Vector3(Position.x, Position.y, 0));
		Pin.transform.position = new Vector3(point.x, point.y, 0);
		// Inverse of the mapping in Start.
		var position = (Position - rectScreen.center) / rectScreen.width * 60000.0f;
		PlayerPrefs.SetString("editsceneStartPosition", string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", position.x, position.y));
	}
	// Update is called once per frame
	protected virtual void Update () {
		if (ControlEnabled) {
			if (Master.InputKeyboard == false) {
				if (Input.touchCount > 0){
				// The rectangle is centred at transform.position, read as a fraction of screen
				// width and height.
				rectScreen = new Rect(Screen.width * transform.position.x - rect.width / 2, Screen.height * transform.position.y - rect.height / 2, rect.width, rect.height); 
					foreach(var touch in Input.touches) {
					  if (rectScreen.Contains(touch.position)){
					   	if (touch.phase == TouchPhase.Ended) { 
							Click(touch.position);
						}
					  }
				  }
				}
			} else {
				rectScreen = new Rect(Screen.width * transform.position.x - rect.width / 2, Screen.height * transform.position.y - rect.height / 2, rect.width, rect.height); 
				if (Input.GetMouseButtonUp(0)) {
				  if (rectScreen.Contains(Input.mousePosition)) {
				   Click(new Vector2(Input.mousePosition.x, Input.mousePosition.y));
				  }
				}
			}
		}
	}
}
