/*
 * Draws four screen buttons on top of the scene. One turns objeto, objeto2 and luces 90 degrees
 * about x and moves them, and pressing it again reverses that. Another swaps which pair of figures
 * is visible, santa and santa2 or snowman and snowman2. It does this by moving the hidden pair to
 * the far-off posAtras. Two image buttons open web pages. Two flags, pulsados and pulsados2, track
 * each toggle, and Start must record the starting positions before any press.
 */
using UnityEngine;

public class rotarymover : MonoBehaviour {

	public Texture2D iconito;
	public Texture2D firmaelvetix;
	public GameObject objeto;
	public GameObject objeto2;
	public GameObject luces;
	public Texture2D rotar;
	public int pulsados;
	public int offset;
	private Vector3 posInicial;
	private Vector3 posInicial2;
	private Vector3 posInicialLuces;
	private Vector3 posFinal;
	private Vector3 posFinalLuces;
	public GameObject santa;
	public GameObject snowman;
	public GameObject santa2;
	public GameObject snowman2;
	public Texture2D choose;
	public int pulsados2;
	private Vector3 posInicialSanta;
	private Vector3 posInicialSnow;
	private Vector3 posInicialSanta2;
	private Vector3 posInicialSnow2;
	private Vector3 posAtras;
	public GUIStyle transparente = new GUIStyle();
	public GUIStyle StiloElvetix = new GUIStyle();
	public GUIStyle StiloIconito = new GUIStyle();

	// Use this for initialization
	void Start () {
		// Start overwrites any value set in the inspector, so the buttons' vertical offset is
		// always 15 at runtime.
		offset = 15;
		pulsados = 0;
		posInicial = objeto.transform.localPosition;
		posInicial2 = objeto2.transform.localPosition;
		posInicialLuces = luces.transform.localPosition;
		posFinal.x = 0.1F;
		posFinal.y = 0.6F;
		posFinal.z = -0.4F;
		posFinalLuces.Set(-10.25F, 117.0F, 20.5F);
		
		pulsados2 = 0;
		posInicialSanta = santa.transform.localPosition;
		posInicialSanta2 = santa2.transform.localPosition;
		posInicialSnow = snowman.transform.localPosition;
		posInicialSnow2 = snowman2.transform.localPosition;
		// posAtras is a parking spot far from the scene, and moving a figure there hides it.
		// Snowmen start parked, so santas are shown first.
		posAtras.x = 0.3F;
		posAtras.y = 500.5F;
		posAtras.z = 50.5F;
		snowman.transform.localPosition = posAtras;
		snowman2.transform.localPosition = posAtras;

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnGUI() {
		// Vertically centres the rotate button on the icon's midline using integer division. For
		// example, if iconito.height is 100 and rotar.height is 40, then 15 + 50 - 20 gives y =
		// 45.
		if (GUI.Button ( new Rect( Screen.width-rotar.width, offset + iconito.height/2 - rotar.height/2 , rotar.width, rotar.height ), rotar, transparente)){
			if ( pulsados == 0 ) {
				objeto.transform.Rotate( 90, 0, 0);
				objeto2.transform.Rotate( 90, 0, 0);
				luces.transform.Rotate( 90, 0, 0);
				objeto.transform.localPosition = posFinal;
				objeto2.transform.localPosition = posFinal;
				luces.transform.localPosition = posFinalLuces;
				pulsados = 1;
			} else if ( pulsados == 1 ) {
				objeto.transform.Rotate( -90, 0, 0);
				objeto2.transform.Rotate( -90, 0, 0);
				luces.transform.Rotate( -90, 0, 0);
				objeto.transform.localPosition = posInicial;
				objeto2.transform.localPosition = posInicial2;
				luces.transform.localPosition = posInicialLuces;
				pulsados = 0;
			}
		}	
		// Sits immediately left of the rotate button with a 3-pixel gap, centred on the same
		// midline.
		if (GUI.Button ( new Rect( Screen.width-rotar.width - choose.width - 3, offset + iconito.height/2 - choose.height/2,  choose.width, choose.height), choose, transparente)){
			// State 0 means the santas are visible, so this press parks them and brings the
			// snowmen back to their recorded positions.
			if ( pulsados2 == 0 ) {
				santa.transform.localPosition = posAtras;
				santa2.transform.localPosition = posAtras;
				snowman.transform.localPosition = posInicialSnow;
				snowman2.transform.localPosition = posInicialSnow2;
				pulsados2 = 1;
			} else if ( pulsados2 == 1 ) {
				santa.transform.localPosition = posInicialSanta;
				santa2.transform.localPosition = posInicialSanta2;
				snowman.transform.localPosition = posAtras;
				snowman2.transform.localPosition = posAtras;
				pulsados2 = 0;
			}
		}		
		// Fixed 95×92 icon button near the top-left corner, which opens a web page.
		if (GUI.Button( new Rect(10, 7, 95, 92), iconito, StiloIconito ) ) {
			Application.OpenURL("http://holiday-app.example");
		}	
		// Centred horizontally, since 227/2 is about 113, with its bottom edge 66 pixels above the
		// screen's bottom. It also opens a web page.
		if (GUI.Button( new Rect(Screen.width/2-113, Screen.height-40-66, 227, 40), firmaelvetix, StiloElvetix ) ) {
			Application.OpenURL("http://studio-blog.example");
		}
		
		
		}
}
