/*
 * Shows a clickable marker image centred on screen, sized by resolution, only while both
 * DefaultTrackableEventHandler.perdido and DefaultTrackableEventHandler2.perdido2 are true;
 * clicking it opens a web page. Update recomputes the rectangle every frame, and OnGUI draws from
 * it.
 */
using UnityEngine;

public class trackerIPAD : MonoBehaviour {
	public Texture2D marker;
	private int TL;
	private int TT;
	private int W;
	private int H;
	public int multiplicador;
	public GUIStyle transparente=new GUIStyle();
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Screen.width==768||Screen.height==768)//ipad
		{
			multiplicador=1;
		}
		else if (Screen.width==1536||Screen.height==1536)//ipad retina
		{
			multiplicador=2;
		}
		// On a 768-wide screen, TL = 384-215 = 169 and W = 430; other sizes keep the previous
		// multiplicador.
		TL=Screen.width/2-215*multiplicador;
		TT=Screen.height/2-230*multiplicador;
		W=430*multiplicador;
		H=460*multiplicador;
	}
	
	void OnGUI() {
		transparente.fixedWidth=215;
		transparente.fixedHeight=230;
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
