/*
 * Swaps which pair of figures is visible: Start records the four initial local positions and parks
 * both snowmen at posAtras, and each click of the choose button moves one pair to posAtras and
 * restores the other, with pulsados recording which pair is shown.
 */
using UnityEngine;

public class moverObj : MonoBehaviour {
	public GameObject santa;
	public GameObject snowman;
	public GameObject santa2;
	public GameObject snowman2;
	public Texture2D choose;
	public GUIStyle transparente=new GUIStyle();
	public int pulsados;
	private Vector3 posInicialSanta;
	private Vector3 posInicialSnow;
	
	private Vector3 posInicialSanta2;
	private Vector3 posInicialSnow2;

	private Vector3 posAtras;
	void Start () {
		pulsados=0;
		posInicialSanta=santa.transform.localPosition;
		posInicialSanta2=santa2.transform.localPosition;
		posInicialSnow=snowman.transform.localPosition;
		posInicialSnow2=snowman2.transform.localPosition;
		posAtras.x=0.3f;
		posAtras.y=500.5f;
		posAtras.z=50.5f;
		snowman.transform.localPosition=posAtras;
		snowman2.transform.localPosition=posAtras;
	}

	void Update () {
	
	}
	void OnGUI(){
		// The button's left edge sits 521 pixels from the right edge, and it is 60 pixels tall
		// regardless of the texture height.
		if(GUI.Button(new Rect(Screen.width-276-245,0,choose.width,60),choose,transparente)){

			if(pulsados==0){
				santa.transform.localPosition=posAtras;
				santa2.transform.localPosition=posAtras;
				snowman.transform.localPosition=posInicialSnow;
				snowman2.transform.localPosition=posInicialSnow2;
				pulsados=1;
			}
			else if(pulsados==1){
				santa.transform.localPosition=posInicialSanta;
				santa2.transform.localPosition=posInicialSanta2;
				snowman.transform.localPosition=posAtras;
				snowman2.transform.localPosition=posAtras;
				pulsados=0;
			}
		}
	}
}
