/*
 * Uses a single screen button to switch three objects between two poses. The first press turns
 * each of objeto, objeto2 and luces 90 degrees about its x axis and moves it to a fixed local
 * position. The next press undoes the turn and restores the positions saved in Start. Because
 * pulsados alternates between 0 and 1, each press reverses the previous one.
 */
using UnityEngine;

public class rotarOBJ : MonoBehaviour {

	public GameObject objeto;
	public GameObject objeto2;
	public GameObject luces;
	public Texture2D rotar;
	public int pulsados;
	private Vector3 posInicial;
	private Vector3 posInicial2;
	private Vector3 posInicialLuces;
	private Vector3 posFinal;
	private Vector3 posFinalLuces;
	public GUIStyle transparente = new GUIStyle();
	
	// Use this for initialization
	void Start () {
		pulsados = 0;
		// Start must capture these before any press, since the second press restores exactly these
		// values.
		posInicial = objeto.transform.localPosition;
		posInicial2 = objeto2.transform.localPosition;
		posInicialLuces = luces.transform.localPosition;
		posFinal.x = 0.1F;
		posFinal.y = 0.6F;
		posFinal.z = -0.4F;
		posFinalLuces.Set(-10.25F, 117.0F, 20.5F);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnGUI() {
		// The button is pinned to the top-right corner and sized to the rotar texture, so it sits
		// flush with the screen edge.
		if (GUI.Button ( new Rect( Screen.width-rotar.width, 0, rotar.width, rotar.height ), rotar, transparente)){
			if ( pulsados == 0 ) {
				objeto.transform.Rotate( 90, 0, 0);
				objeto2.transform.Rotate( 90, 0, 0);
				luces.transform.Rotate( 90, 0, 0);
				objeto.transform.localPosition = posFinal;
				// Both objects get the same target position, so they overlap in the rotated pose.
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
	}	
}
