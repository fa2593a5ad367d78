/*
 * Shows a clickable marker image centred on screen while both DefaultTrackableEventHandler.perdido
 * and DefaultTrackableEventHandler2.perdido2 are true, and opens a web page when it is clicked.
 * Update recomputes the rectangle each frame from screen size and orientation, and OnGUI draws it.
 */
using UnityEngine;

public class trackers : MonoBehaviour {
	public Texture2D marker;
	private int TL;
	private int TT;
	private int W;
	private int H;
	public GUIStyle transparente=new GUIStyle();
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// A 640-pixel side gets a 544x372 rectangle and anything else 272x186; for example, a
		// 640-wide portrait screen gives TL = 320-272 = 48.
		if (Screen.width==640||Screen.height==640)
		{
			if ((Screen.orientation==ScreenOrientation.Portrait)||(Screen.orientation==ScreenOrientation.PortraitUpsideDown))
			{
				TL=Screen.width/2-272;
				TT=Screen.height/2-186;
				W=544;
				H=372;
			}
			else if ((Screen.orientation==ScreenOrientation.LandscapeLeft)||(Screen.orientation==ScreenOrientation.LandscapeRight))
			{
				TL=Screen.width/2-272;
				// Landscape lifts the rectangle by 5 pixels (3 in the small layout); an unknown
				// orientation keeps the last rectangle.
				TT=Screen.height/2-186-5;
				W=544;
				H=372;
			}
		}
		else
		{
			if ((Screen.orientation==ScreenOrientation.Portrait)||(Screen.orientation==ScreenOrientation.PortraitUpsideDown))
			{
				TL=Screen.width/2-136;
				TT=Screen.height/2-93;
				W=272;
				H=186;
			}
			else if ((Screen.orientation==ScreenOrientation.LandscapeLeft)||(Screen.orientation==ScreenOrientation.LandscapeRight))
			{
				TL=Screen.width/2-136;
				TT=Screen.height/2-93-3;
				W=272;
				H=186;
			}
		}
	}
	
	void OnGUI() {
		transparente.fixedWidth=272;
		transparente.fixedHeight=186;
		if ((DefaultTrackableEventHandler2.perdido2)&&(DefaultTrackableEventHandler.perdido))
		{
			if (GUI.Button(new Rect(TL,TT,W,H),marker,transparente))
			{
				Debug.Log("has pulsado");
				Application.OpenURL("http://app-blog.example");
			}
		}
	}
}
