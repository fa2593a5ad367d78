/*
 * Stops this object's animation while none of the five tracker handlers report cogido, and replays
 * it when one does, but only the first time or after a loss longer than minTime. While nothing is
 * tracked and the info popup is closed, OnGUI draws a centred marker image button that opens a web
 * address. tablet is set in Start and shrinks that button to three quarters.
 */
using UnityEngine;

public class paraanimaciones : MonoBehaviour {
	/// <summary>
	/// Set while tracking is lost, so Update runs the replay check once per regain; unrelated to
	/// infoPopup.muestra.
	/// </summary>
	private bool muestra;
	public float minTime=2;
	private bool primeraanimacion=true;
	private float inicioPerdido;
	private float tiempoPerdido;
	private bool primertiempo=true;
	public Texture2D marker;
	public bool tablet;
	private float TL;
	private float TT;
	private float W;
	private float H;
	public GUIStyle estiloMarker=new GUIStyle();
	void Start () {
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

		if(!DefaultTrackableEventHandler_MELRADEX.cogido && !DefaultTrackableEventHandler_MELRADEX2.cogido && !DefaultTrackableEventHandler_MELRADEX3.cogido && !DefaultTrackableEventHandler_MELRADEX4.cogido && !DefaultTrackableEventHandler_MELRADEX5.cogido){

			// Records the loss start once per loss, so later frames of the same loss don't move
			// it; it is rearmed when tracking returns.
			if(primertiempo){
				inicioPerdido=Time.time;
				primertiempo=false;
			}
			this.gameObject.animation.Stop();
			muestra=true;

		}
		if(DefaultTrackableEventHandler_MELRADEX.cogido || DefaultTrackableEventHandler_MELRADEX2.cogido || DefaultTrackableEventHandler_MELRADEX3.cogido || DefaultTrackableEventHandler_MELRADEX4.cogido || DefaultTrackableEventHandler_MELRADEX5.cogido ){
			if(muestra){		
					// tiempoPerdido is how long the marker was lost. The animation replays only
					// after more than minTime, or on the first detection. Example: with minTime 2,
					// a 1.5 s loss leaves it stopped.
					tiempoPerdido=Time.time-inicioPerdido;
					primertiempo=true;
					if(tiempoPerdido>minTime || primeraanimacion){
						this.gameObject.animation.Play();
						primeraanimacion=false;
					}
				// Cleared so later frames of the same detection skip the replay check.
				muestra=false;
			}
		}
		

	}
	void OnGUI(){
		if(Screen.orientation==ScreenOrientation.Portrait ||Screen.orientation==ScreenOrientation.PortraitUpsideDown){
			// Integer division runs before the float assignment: a 640-wide portrait screen gives
			// W = 544 and H = 372; on a tablet W = 408 and H = 279.
			W=Screen.width*544/640;
			if(tablet) {W=W*0.75f;}
			H=W*372f/544f;
			TL=Screen.width/2-W/2;
			TT=Screen.height/2-H/2;

			estiloMarker.fixedWidth=W;
			estiloMarker.fixedHeight=H;
			// Hidden while any target is tracked or the info popup is open.
			if(!DefaultTrackableEventHandler_MELRADEX.cogido && !DefaultTrackableEventHandler_MELRADEX2.cogido && !DefaultTrackableEventHandler_MELRADEX3.cogido  && !DefaultTrackableEventHandler_MELRADEX4.cogido  && !DefaultTrackableEventHandler_MELRADEX5.cogido && !infoPopup.muestra){
				if(GUI.Button(new Rect(TL,TT,W,H),marker,estiloMarker)){
					Application.OpenURL("http://CataAR.studio.example");
				}
			}
		}
		else if(Screen.orientation==ScreenOrientation.LandscapeLeft ||Screen.orientation==ScreenOrientation.LandscapeRight){
			// Landscape uses a 960-pixel width reference, so the button takes a smaller share of
			// the wider screen.
			W=Screen.width*544/960;
			if(tablet) {W=W*0.75f;}
			H=W*372f/544f;
			TL=Screen.width/2-W/2;
			TT=Screen.height/2-H/2;
			
			estiloMarker.fixedWidth=W;
			estiloMarker.fixedHeight=H;
			
			if(!DefaultTrackableEventHandler_MELRADEX.cogido && !DefaultTrackableEventHandler_MELRADEX2.cogido && !DefaultTrackableEventHandler_MELRADEX3.cogido && !DefaultTrackableEventHandler_MELRADEX4.cogido && !DefaultTrackableEventHandler_MELRADEX5.cogido && !infoPopup.muestra){
				if(GUI.Button(new Rect(TL,TT,W,H),marker,estiloMarker)){
					Application.OpenURL("http://CataAR.studio.example");
				}
			}
		}
	}
}
