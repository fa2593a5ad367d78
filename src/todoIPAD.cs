/*
 * Draws a GUI over the scene for flipping two objects and a light rig between two poses and for
 * swapping which of two object pairs (santa or snowman) is in place, plus two buttons that open
 * web pages. Start records each object's starting local position and parks the snowman pair far
 * away. After that, each OnGUI click reads and flips one of the two toggle counters. Start must
 * run before any click, because the reverse toggles restore the positions it saved.
 */
using UnityEngine;

public class todoIPAD : MonoBehaviour {
	public GUIStyle stiloRotar;
	public Texture2D iconito;
	public Texture2D firmaelvetix;
	public GameObject objeto;
	public GameObject objeto2;
	public GameObject luces;
	public Texture2D rotar;
	/// <summary>
	/// Rotation toggle state: 0 means the objects are in their starting pose, 1 means they are
	/// rotated and moved to posFinal; any other value makes the rotate button do nothing.
	/// </summary>
	public int pulsados;
	/// <summary>
	/// Vertical offset in pixels for the top buttons; Start sets it to 10, which gives a top edge
	/// of 10/2+23-15 = 13.
	/// </summary>
	public int offset;
	private Vector3 posInicial;
	private Vector3 posInicial2;
	private Vector3 posInicialLuces;
	/// <summary>
	/// Shared target position for both objeto and objeto2 when rotated, filled in by Start.
	/// </summary>
	private Vector3 posFinal;
	private Vector3 posFinalLuces;
	public GUIStyle stiloCambiar=new GUIStyle();
	public GUIStyle StiloElvetix=new GUIStyle();
	public GUIStyle StiloIconito=new GUIStyle();
	public GameObject santa;
	public GameObject snowman;
	public GameObject santa2;
	public GameObject snowman2;
	public Texture2D choose;
	/// <summary>
	/// Swap toggle state: 0 means the santa pair is in place, 1 means the snowman pair is; other
	/// values leave the swap button inert.
	/// </summary>
	public int pulsados2;
	/// <summary>
	/// Scale factor chosen in Start from the screen size: 1 for a 768-pixel side, 2 for a
	/// 1536-pixel side, otherwise left at 1.
	/// </summary>
	public int multiplicador;
	private Vector3 posInicialSanta;
	private Vector3 posInicialSnow;
	private Vector3 posInicialSanta2;
	private Vector3 posInicialSnow2;
	/// <summary>
	/// Distant local position where whichever pair is not in use is parked.
	/// </summary>
	private Vector3 posAtras;

	// Use this for initialization
	void Start () {
		Screen.orientation=ScreenOrientation.AutoRotation;
		offset=10;
		multiplicador=1;
		pulsados=0;
		// Starting positions must be captured before anything moves, since the reverse toggles
		// restore exactly these values.
		posInicial=objeto.transform.localPosition;//para mover hacia abajo/arriba
		posInicial2=objeto2.transform.localPosition;
		posInicialLuces=luces.transform.localPosition;
		posFinal.x=0.1f;
		posFinal.y=0.6f;
		posFinal.z=-0.4f;
		posFinalLuces.Set(-10.25f,117f,20.5f);
		pulsados2=0;
		posInicialSanta=santa.transform.localPosition;
		posInicialSanta2=santa2.transform.localPosition;
		posInicialSnow=snowman.transform.localPosition;
		posInicialSnow2=snowman2.transform.localPosition;
		posAtras.x=0.3f;
		posAtras.y=500.5f;
		posAtras.z=50.5f;
		// Parks the snowman pair so that the santa pair starts in place, matching pulsados2 = 0.
		snowman.transform.localPosition=posAtras;
		snowman2.transform.localPosition=posAtras;
		// A 768-pixel side gets base sizes and a 1536-pixel side doubles them; any other
		// resolution keeps the inspector's style sizes and multiplicador 1.
		if (Screen.width==768||Screen.height==768)
		{
			stiloRotar.fixedWidth=276;
			stiloRotar.fixedHeight=60;
			stiloCambiar.fixedWidth=245;
			stiloCambiar.fixedHeight=60;
			StiloIconito.fixedWidth=95;
			StiloIconito.fixedHeight=92;
			StiloElvetix.fixedWidth=227;
			StiloElvetix.fixedHeight=40;
			multiplicador=1;
		}
		else if (Screen.width==1536||Screen.height==1536)
		{
			stiloRotar.fixedWidth=552;
			stiloRotar.fixedHeight=120;
			stiloCambiar.fixedWidth=490;
			stiloCambiar.fixedHeight=120;
			StiloIconito.fixedWidth=190;
			StiloIconito.fixedHeight=184;
			StiloElvetix.fixedWidth=454;
			StiloElvetix.fixedHeight=80;
			multiplicador=2;
		}
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Style sizes are reassigned on every OnGUI call, so these are the sizes in effect when the
	/// buttons draw, whatever Start set.
	/// </summary>
	void OnGUI() {
		stiloRotar.fixedWidth=105;
		stiloRotar.fixedHeight=31;
		stiloCambiar.fixedWidth=130;
		stiloCambiar.fixedHeight=31;
		StiloIconito.fixedWidth=47;
		StiloIconito.fixedHeight=46;
		StiloElvetix.fixedWidth=158;
		StiloElvetix.fixedHeight=27;
		// Landscape and portrait lay out identically; if the orientation reads as none of the four
		// values, nothing is drawn.
		if ((Screen.orientation==ScreenOrientation.LandscapeLeft)||(Screen.orientation==ScreenOrientation.LandscapeRight))
		{
			// Right-aligned rotate button: x = Screen.width-105, so its 105-pixel width touches
			// the right edge.
			if (GUI.Button(new Rect(Screen.width-105,offset/2+23-15,105,31),rotar,stiloRotar))
			{
				if (pulsados==0)
				{
					// Rotating +90 about X here and -90 on the next press returns each object to
					// its original rotation, while positions are restored from saved values rather
					// than computed back.
					objeto.transform.Rotate(90,0,0);
					objeto2.transform.Rotate(90,0,0);
					luces.transform.Rotate(90,0,0);
					objeto.transform.localPosition=posFinal;
					objeto2.transform.localPosition=posFinal;
					luces.transform.localPosition=posFinalLuces;
					pulsados=1;
				}
				else if (pulsados==1)
				{
					objeto.transform.Rotate(-90,0,0);
					objeto2.transform.Rotate(-90,0,0);
					luces.transform.Rotate(-90,0,0);
					objeto.transform.localPosition=posInicial;
					objeto2.transform.localPosition=posInicial2;
					luces.transform.localPosition=posInicialLuces;
					pulsados=0;
				}
			}
			// Placed left of the rotate button: Screen.width-105-130-2 leaves a 2-pixel gap, so a
			// 1024-wide screen gives x = 787.
			if (GUI.Button(new Rect(Screen.width-105-130-2,offset/2+23-15,130,31),choose,stiloCambiar))
			{
				if (pulsados2==0)
				{
					// Parks the santa pair and restores the snowman pair to its saved positions,
					// then flips the state.
					santa.transform.localPosition=posAtras;
					santa2.transform.localPosition=posAtras;
					snowman.transform.localPosition=posInicialSnow;
					snowman2.transform.localPosition=posInicialSnow2;
					pulsados2=1;
				}
				else if (pulsados2==1)
				{
					santa.transform.localPosition=posInicialSanta;
					santa2.transform.localPosition=posInicialSanta2;
					snowman.transform.localPosition=posAtras;
					snowman2.transform.localPosition=posAtras;
					pulsados2=0;
				}
			}
			if (GUI.Button(new Rect(5,4,47,46),iconito,StiloIconito))
			{
				Application.OpenURL("http://app-blog.example");
			}
			// Centred horizontally, because 79 is half of the 158-pixel width; the bottom edge
			// sits 66 pixels above the screen bottom.
			if (GUI.Button(new Rect(Screen.width/2-79,Screen.height-27-66,158,27),firmaelvetix,StiloElvetix))
			{
				Application.OpenURL("http://studio-blog.example");
			}
		}
		else if ((Screen.orientation==ScreenOrientation.Portrait)||(Screen.orientation==ScreenOrientation.PortraitUpsideDown))
		{
			if (GUI.Button(new Rect(Screen.width-105,offset/2+23-15,105,31),rotar,stiloRotar))
			{
				if (pulsados==0)
				{
					objeto.transform.Rotate(90,0,0);
					objeto2.transform.Rotate(90,0,0);
					luces.transform.Rotate(90,0,0);
					objeto.transform.localPosition=posFinal;
					objeto2.transform.localPosition=posFinal;
					luces.transform.localPosition=posFinalLuces;
					pulsados=1;
				}
				else if (pulsados==1)
				{
					objeto.transform.Rotate(-90,0,0);
					objeto2.transform.Rotate(-90,0,0);
					luces.transform.Rotate(-90,0,0);
					objeto.transform.localPosition=posInicial;
					objeto2.transform.localPosition=posInicial2;
					luces.transform.localPosition=posInicialLuces;
					pulsados=0;
				}
			}
			if (GUI.Button(new Rect(Screen.width-105-130-2,offset/2+23-15,130,31),choose,stiloCambiar))
			{
				if (pulsados2==0)
				{
					santa.transform.localPosition=posAtras;
					santa2.transform.localPosition=posAtras;
					snowman.transform.localPosition=posInicialSnow;
					snowman2.transform.localPosition=posInicialSnow2;
					pulsados2=1;
				}
				else if (pulsados2==1)
				{
					santa.transform.localPosition=posInicialSanta;
					santa2.transform.localPosition=posInicialSanta2;
					snowman.transform.localPosition=posAtras;
					snowman2.transform.localPosition=posAtras;
					pulsados2=0;
				}
			}
			if (GUI.Button(new Rect(5,4,47,46),iconito,StiloIconito))
			{
				Application.OpenURL("http://app-blog.example");
			}
			if (GUI.Button(new Rect(Screen.width/2-79,Screen.height-27-66,158,27),firmaelvetix,StiloElvetix))
			{
				Application.OpenURL("http://studio-blog.example");
			}
		}
	}
}
