/*
 * Sizes and draws an info popup plus a bottom bar of buttons that toggle it. Start sets tablet
 * from display density and screen area. Each OnGUI pass recomputes popup, icon and bar sizes from
 * screen size and orientation, draws the popup while muestra is set, then draws the toggle
 * buttons. Update copies the bar sizes into estiloLogos and the attached GUITexture, so it relies
 * on values an earlier OnGUI pass computed.
 */
using UnityEngine;

public class infoPopup : MonoBehaviour {
	public Texture2D popupayuda;
	public Texture2D elvetix;
	public Texture2D icono;
	public Texture2D logos;
	/// <summary>
	/// Static so paraanimaciones can hide its marker button while the popup is shown.
	/// </summary>
	public static bool muestra;
	private Texture textura=new Texture();
	public GUIStyle testStyle;
	public GUIStyle transparenteicono=new GUIStyle();
	public GUIStyle estiloInfo;
	public GUIStyle estiloLogos;
	public float altofondo;
	public float altoicono;
	public float anchoicono;
	public float anchologos;
	public float altologos;
	public bool tablet;
	public float TL;
	public float TT;
	public float W;
	public float H;
	void OnGUI(){
		if(Screen.orientation==ScreenOrientation.Portrait ||Screen.orientation==ScreenOrientation.PortraitUpsideDown){

			// Integer arithmetic runs before the float assignment and truncates: a 720-pixel-wide
			// portrait screen gives 720*534/640 = 600, then H = 600*383/544 ≈ 422.4.
			W=Screen.width*534/640;
			if(tablet) {W=W*0.75f;}
			H=W*383f/544f;
			TL=Screen.width/2-W/2;
			TT=Screen.height/2-H/2;


			estiloInfo.fixedWidth=W;
			estiloInfo.fixedHeight=H;

			// Icon width scales with screen width against a 640-pixel reference, and its height
			// keeps an 87:90 ratio.
			transparenteicono.fixedWidth=Screen.width*90/640;
			if(tablet){
				transparenteicono.fixedWidth=transparenteicono.fixedWidth*0.75f;
			}
			transparenteicono.fixedHeight=transparenteicono.fixedWidth*87f/90f;

			anchoicono=transparenteicono.fixedWidth;
			altoicono=transparenteicono.fixedHeight;
			altofondo=Screen.height*110/960;
			if(tablet){
				altofondo=altofondo*0.75f;
			}
			// The logo strip keeps a 506:110 ratio to the bar height; the width left between it
			// and the icon becomes the other toggle area.
			anchologos=altofondo*506f/110f;

			if(muestra){
				// Button rectangles inside the group are relative to its corner and given as
				// fractions of a 534 by 383 layout, so they scale with W and H.
				GUI.BeginGroup(new Rect(TL,TT,W,H),popupayuda,estiloInfo);
				if(GUI.Button(new Rect(W*354f/534f,H*6f/383f,W*158f/534f,H*48f/383f),elvetix,testStyle)){
					muestra=false;
				}
				if(GUI.Button(new Rect(W*135f/534f,H*197f/383f,W*281f/534f,H*73f/383f),elvetix,testStyle)){
					Application.OpenURL("tel:000000000");
					muestra=false;
				}
				if(GUI.Button(new Rect(W*135f/534f,H*288f/383f,W*281f/534f,H*37f/383f),elvetix,testStyle)){
					Application.OpenURL("mailto:info@studio.example");
					muestra=false;
				}
				if(GUI.Button(new Rect(W*135f/534f,H*325f/383f,W*281f/534f,H*37f/383f),elvetix,testStyle)){
					Application.OpenURL("http://www.studio.example");
					muestra=false;
				}
				GUI.EndGroup();


			}
		}
		else if(Screen.orientation==ScreenOrientation.LandscapeLeft ||Screen.orientation==ScreenOrientation.LandscapeRight){
			
			W=Screen.width*534/960;
			if(tablet) {W=W*0.75f;}
			H=W*383f/544f;
			TL=Screen.width/2-W/2;
			TT=Screen.height/2-H/2;
			
			
			estiloInfo.fixedWidth=W;
			estiloInfo.fixedHeight=H;

			transparenteicono.fixedWidth=Screen.width*90/960;
			if(tablet){
				transparenteicono.fixedWidth=transparenteicono.fixedWidth*0.75f;
			}
			transparenteicono.fixedHeight=transparenteicono.fixedWidth*87f/90f;
			
			anchoicono=transparenteicono.fixedWidth;
			altoicono=transparenteicono.fixedHeight;
			// Here the bar height comes from Screen.width against a 960 reference, not from the
			// height as in portrait.
			altofondo=Screen.width*110/960;
			if(tablet){
				altofondo=altofondo*0.75f;
			}
			anchologos=altofondo*506f/110f;
			if(muestra){
				GUI.BeginGroup(new Rect(TL,TT,W,H),popupayuda,estiloInfo);
				if(GUI.Button(new Rect(W*354f/534f,H*6f/383f,W*158f/534f,H*48f/383f),elvetix,testStyle)){
					muestra=false;
				}
				if(GUI.Button(new Rect(W*135f/534f,H*197f/383f,W*281f/534f,H*73f/383f),elvetix,testStyle)){
					Application.OpenURL("tel:000000000");
					muestra=false;
				}
				if(GUI.Button(new Rect(W*135f/534f,H*288f/383f,W*281f/534f,H*37f/383f),elvetix,testStyle)){
					Application.OpenURL("mailto:info@studio.example");
					muestra=false;
				}
				if(GUI.Button(new Rect(W*135f/534f,H*325f/383f,W*281f/534f,H*37f/383f),elvetix,testStyle)){
					Application.OpenURL("http://www.studio.example");
					muestra=false;
				}
				GUI.EndGroup();
				
				
			}
		}
		// If the orientation matches neither branch, sizes from the last matching pass are reused.
		// Either button flips muestra; the || short-circuits, so on a click of the bar area the
		// icon button is not processed in that pass.
		if(GUI.Button(new Rect(anchologos,Screen.height-altofondo,Screen.width-anchologos-anchoicono,altofondo),textura,testStyle)||GUI.Button(new Rect(Screen.width-anchoicono,Screen.height-altoicono,anchoicono,altoicono),icono,transparenteicono)){
			if(!muestra){
				muestra=true;
			}
			else{
				muestra=false;
			}
		}
		if(GUI.Button(new Rect(0,Screen.height-altofondo,anchologos,altofondo),logos,estiloLogos)){
			if(!muestra){
				muestra=true;
			}
			else{
				muestra=false;
			}
		
		}
	}

	void Start () {
		// Below 120 dpi no branch matches and tablet keeps its inspector value. Example: at
		// 160–239 dpi, 800×1280 = 1,024,000 ≥ 768×1024 = 786,432, so tablet is true.
		if(DisplayMetricsAndroid.DensityDPI>=120 && DisplayMetricsAndroid.DensityDPI<160){
			if (Screen.width*Screen.height<600*1024)
				tablet=false;
			else
				tablet=true;
		}
		
		else if(DisplayMetricsAndroid.DensityDPI>=160 && DisplayMetricsAndroid.DensityDPI<240){
			if (Screen.width*Screen.height<768*1024)
				tablet=false;
			else
				tablet=true;
		}
		
		else if(DisplayMetricsAndroid.DensityDPI>=240 && DisplayMetricsAndroid.DensityDPI<320){
			if (Screen.width*Screen.height<1728*1024)
				tablet=false;
			else
				tablet=true;
		}
		else if(DisplayMetricsAndroid.DensityDPI>=320){
			if (Screen.width*Screen.height<3072*1024)
				tablet=false;
			else
				tablet=true;
		}
	}
	
	void Update () {
		estiloLogos.fixedWidth=anchologos;
		estiloLogos.fixedHeight=altofondo;

		// Needs a GUITexture on this object; it is stretched across the full screen width at the
		// bar height.
		guiTexture.pixelInset=new Rect(0,0,Screen.width,altofondo);


	}
}
