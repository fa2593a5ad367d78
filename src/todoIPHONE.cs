/*
 * Draws the same two toggle buttons and two link buttons over the scene, choosing one of two
 * layouts on each OnGUI call by screen size: large sizes for screens with a 640-pixel side, and
 * half-size ones otherwise. Start saves the starting local positions of the toggled objects and
 * parks the snowman pair. Each click then flips pulsados or pulsados2 and moves objects between
 * the saved positions and fixed ones. The saved positions must be captured in Start before any
 * click, since the reverse toggles restore them.
 */
using UnityEngine;

public class todoIPHONE : MonoBehaviour {
	public GUIStyle stiloRotar;
	public Texture2D iconito;
	public Texture2D firmaelvetix;
	public GameObject objeto;
	public GameObject objeto2;
	public GameObject luces;
	public Texture2D rotar;
	/// <summary>
	/// 0 means the starting pose and 1 means rotated and moved to posFinal; other values leave the
	/// rotate button inert.
	/// </summary>
	public int pulsados;
	/// <summary>
	/// Set to 7 in Start; the large layout uses it whole, while the small one halves it with
	/// integer division, 7/2 = 3.
	/// </summary>
	public int offset;
	private Vector3 posInicial;
	private Vector3 posInicial2;
	private Vector3 posInicialLuces;
	/// <summary>
	/// Target position shared by objeto and objeto2 after rotating.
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
	/// 0 means the santa pair is in place and 1 means the snowman pair is; other values leave the
	/// swap button inert.
	/// </summary>
	public int pulsados2;
	private Vector3 posInicialSanta;
	private Vector3 posInicialSnow;
	private Vector3 posInicialSanta2;
	private Vector3 posInicialSnow2;
	/// <summary>
	/// Distant position where the inactive pair is parked.
	/// </summary>
	private Vector3 posAtras;
	
	// Use this for initialization
	void Start () {
		Screen.orientation=ScreenOrientation.AutoRotation;
		offset=7;
		pulsados=0;
		// Captured before any movement so the reverse toggles can restore them.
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
		// Parks the snowman pair at start, consistent with pulsados2 = 0.
		snowman.transform.localPosition=posAtras;
		snowman2.transform.localPosition=posAtras;
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnGUI() {
		// Checked on every OnGUI call, so a change of resolution switches the layout without a
		// restart.
		if (Screen.width==640||Screen.height==640)
		{
			// Large layout sizes, about double the small ones below; each matches the width and
			// height in its button rectangle.
			stiloRotar.fixedWidth=211;
			stiloRotar.fixedHeight=62;
			stiloCambiar.fixedWidth=260;
			stiloCambiar.fixedHeight=62;
			StiloIconito.fixedWidth=95;
			StiloIconito.fixedHeight=92;
			StiloElvetix.fixedWidth=316;
			StiloElvetix.fixedHeight=55;
			// Landscape and portrait differ only in where the bottom button sits; an orientation
			// that matches none of the four values draws nothing.
			if ((Screen.orientation==ScreenOrientation.LandscapeLeft)||(Screen.orientation==ScreenOrientation.LandscapeRight))
			{
				// Top edge is 7+46-31 = 22, and the 211-pixel width makes the button reach the
				// right edge.
				if (GUI.Button(new Rect(Screen.width-211,offset+46-31,211,62),rotar,stiloRotar))
				{
					if (pulsados==0)
					{
						// The +90 here and the -90 on the next press cancel out in rotation, while
						// positions are reset from saved values.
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
				// Left of the rotate button with a 3-pixel gap: Screen.width-211-260-3, so a
				// 1136-wide screen gives x = 662.
				if (GUI.Button(new Rect(Screen.width-211-260-3,offset+46-31,260,62),choose,stiloCambiar))
				{
					if (pulsados2==0)
					{
						// Parks santa and santa2 and brings the snowman pair back to its saved
						// positions.
						santa.transform.localPosition=posAtras;
						santa2.transform.localPosition=posAtras;
						snowman.transform.localPosition=posInicialSnow;
						snowman2.transform.localPosition=posInicialSnow2;
						pulsados2=1;
					}
					else if (pulsados2==1)
					{
						// Restores the santa pair and parks the snowman pair again, returning to
						// the starting arrangement.
						santa.transform.localPosition=posInicialSanta;
						santa2.transform.localPosition=posInicialSanta2;
						snowman.transform.localPosition=posAtras;
						snowman2.transform.localPosition=posAtras;
						pulsados2=0;
					}
				}
				if (GUI.Button(new Rect(10,7,95,92),iconito,StiloIconito))
				{
					Application.OpenURL("http://app.studio.example");
				}
				// Centred, because 158 is half of the 316 width; the top edge is
				// Screen.height-119, which puts the bottom edge 64 pixels above the screen bottom.
				if (GUI.Button(new Rect(Screen.width/2-158,Screen.height-55-64,316,55),firmaelvetix,StiloElvetix))
				{
					Application.OpenURL("http://studio.example");
				}
			}
			else if ((Screen.orientation==ScreenOrientation.Portrait)||(Screen.orientation==ScreenOrientation.PortraitUpsideDown))
			{
				if (GUI.Button(new Rect(Screen.width-211,offset+46-31,211,62),rotar,stiloRotar))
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
				if (GUI.Button(new Rect(Screen.width-211-260-3,offset+46-31,260,62),choose,stiloCambiar))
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
				if (GUI.Button(new Rect(10,7,95,92),iconito,StiloIconito))
				{
					Application.OpenURL("http://app.studio.example");
				}
				// In portrait the bottom edge sits higher, 100 pixels above the screen bottom.
				if (GUI.Button(new Rect(Screen.width/2-158,Screen.height-55-100,316,55),firmaelvetix,StiloElvetix))
				{
					Application.OpenURL("http://studio.example");
				}
			}
		}
		// Exact complement of the earlier size test, so exactly one layout block runs per call.
		if (Screen.width!=640&&Screen.height!=640)
		{
			// Small layout sizes, used for any resolution without a 640-pixel side.
			stiloRotar.fixedWidth=105;
			stiloRotar.fixedHeight=31;
			stiloCambiar.fixedWidth=130;
			stiloCambiar.fixedHeight=31;
			StiloIconito.fixedWidth=47;
			StiloIconito.fixedHeight=46;
			StiloElvetix.fixedWidth=158;
			StiloElvetix.fixedHeight=27;
			if ((Screen.orientation==ScreenOrientation.LandscapeLeft)||(Screen.orientation==ScreenOrientation.LandscapeRight))
			{
				// Top edge is 7/2+23-15 = 11, with integer division.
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
				// Screen.width-237: 105 pixels for the rotate button, 130 for this one and a
				// 2-pixel gap.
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
					Application.OpenURL("http://app.studio.example");
				}
				// Top edge is Screen.height-59, which puts the bottom edge 32 pixels above the
				// screen bottom; portrait below uses 50.
				if (GUI.Button(new Rect(Screen.width/2-79,Screen.height-27-32,158,27),firmaelvetix,StiloElvetix))
				{
					Application.OpenURL("http://studio.example");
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
					Application.OpenURL("http://app.studio.example");
				}
				if (GUI.Button(new Rect(Screen.width/2-79,Screen.height-27-50,158,27),firmaelvetix,StiloElvetix))
				{
					Application.OpenURL("http://studio.example");
				}
			}
		}
	}
}
