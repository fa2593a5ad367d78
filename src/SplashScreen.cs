using UnityEngine;

/// <summary>
/// Fades the logo in with OnGUI, loads levelToLoad, then fades out. Status moves Paused or FadeIn,
/// then FadeWaiting, then FadeOut, and alpha drives every change.
/// </summary>
public class SplashScreen : MonoBehaviour {
	// GUI depth used when drawing the splash.
	public int guiDepth;
	// Textures for logos (or you can adapt to use an array instead)
	public Texture2D splashLogoiPhone;
	public Texture2D splashLogoiPad;
	private Texture2D splashLogo; // assigned internally from the above logos
	// Load the next level automatically (Leave it off to load it manually by calling StartSplash)
	// You can call it from another script after the fadeout, for example after loading game resources
	public bool startAutomatically = true;
	// Determine a level to load on timeout end (may not be applicable if you assign it to another script)
	public bool waitForInput;
	public string levelToLoad = string.Empty;
	// Optionally, wait to fade-in and some extra time after displaying the splash before fading out.
	public float fadeSpeed = 0.6f;
	public float waitTime = 0.5f;
	private enum FadeStatus { Paused, FadeIn, FadeWaiting, FadeOut }
	private FadeStatus status = FadeStatus.FadeIn;
	private float timeFadingInFinished; // instant when it finished waiting for fadein
	public int pixancho;
	public int pixalto;
	public int pixWima;
	public int pixHima;
	public int relacion;
	public bool tablet;
	public enum LogoPositioning { Centered, Stretched, Android }
	public SplashType splashType = SplashType.LoadNextLevelThenFadeOut;
	private Rect splashLogoPos = new Rect();
	private float alpha = 0f; // alpha calculated in Update, and used to fade with OnGUI texture drawing
	private Camera oldCam;
	private GameObject oldCamGO;
	public LogoPositioning logoPositioning;
	private bool loadingNextLevel;

	public enum SplashType {
		LoadNextLevelThenFadeOut, // distort mode (splash screen loads on scene Awake, loads it, and overlays a Fade Out until the screen becomes visible )
		FadeOutThenLoadNextLevel // transition mode (screen is loaded already, fades in, and does the same as the distort mode when switching scenes)
	}

	void Start() {
		Screen.orientation=ScreenOrientation.Portrait;

		// Tablet is chosen by density bucket and pixel area. Below 120 dpi it keeps its Inspector
		// value. Example: at 200 dpi, 800x1280 = 1,024,000, which is at least 768*1024 = 786,432,
		// so it is a tablet.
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
		// relacion is the width*100/height cutoff for the Android layout. pixWima and pixHima give
		// the logo's aspect ratio.
		if (tablet) {
			splashLogo = splashLogoiPad;
			relacion=75;
			pixWima=769;
			pixHima=1025;
		}
		else {
			splashLogo= splashLogoiPhone;
			relacion=66;
			pixWima=640;
			pixHima=960;
		}

		if (startAutomatically) {
			status = FadeStatus.FadeIn;
		} else {
			status = FadeStatus.Paused;
		}

		oldCam = Camera.main;
		oldCamGO = Camera.main.gameObject;

		if (logoPositioning == LogoPositioning.Centered) {
			splashLogoPos.x = Screen.width * 0.5f - splashLogo.width * 0.5f;
			splashLogoPos.y = Screen.height * 0.5f - splashLogo.height * 0.5f;
			splashLogoPos.width = splashLogo.width;
			splashLogoPos.height = splashLogo.height;
		} else if (logoPositioning == LogoPositioning.Stretched) {
			splashLogoPos.x = 0.0f;
			splashLogoPos.y = 0.0f;
			splashLogoPos.width = Screen.width;
			splashLogoPos.height = Screen.height;
		} else if (logoPositioning == LogoPositioning.Android){
			// This uses integer percent, so 720x1280 gives 56. At or below relacion the logo fits
			// the width: 720*960/640 = 1080 high, centred at y = 100. Above it, the logo fits the
			// height and is centred horizontally.
			if((Screen.width*100)/Screen.height<=relacion){
				splashLogoPos.width=Screen.width;
				pixancho=Screen.width;
				pixalto = pixancho*pixHima/pixWima;
				splashLogoPos.height=pixalto;
				splashLogoPos.x=0;
				splashLogoPos.y = Screen.height * 0.5f - splashLogoPos.height * 0.5f;
			}
			else{
				splashLogoPos.height=Screen.height;
				pixalto=Screen.height;
				pixancho = pixalto*pixWima/pixHima;
				splashLogoPos.width=pixancho;
				splashLogoPos.x=Screen.width * 0.5f - splashLogoPos.width * 0.5f;
				splashLogoPos.y=0;
			}
		}

		// Keeps this component and the camera alive through the level load, so the fade-out can
		// draw over the new scene.
		if (splashType == SplashType.LoadNextLevelThenFadeOut) {
			DontDestroyOnLoad(this);
			DontDestroyOnLoad(Camera.main);
		}

		// Only warns. The LoadLevel calls below skip an empty levelToLoad on their own.
		if (Application.levelCount <= 1 || levelToLoad == string.Empty) {
			Debug.LogWarning("Invalid levelToLoad value.");
		}
	}

	public void StartSplash() {
		status = FadeStatus.FadeIn;
	}

	/// <summary>
	/// Only moves alpha here. The switch to FadeWaiting and the end of the fade-out are detected in
	/// OnGUI, so alpha can pass 1 or drop below 0 for a frame.
	/// </summary>
	void Update () {
		switch (status) {
			case FadeStatus.FadeIn:
				alpha += fadeSpeed * Time.deltaTime;
				break;
			case FadeStatus.FadeWaiting:
				// With waitForInput set, any key ends the wait and waitTime is ignored.
				if ((!waitForInput && Time.time >= (timeFadingInFinished + waitTime)) || (waitForInput && Input.anyKey)) {
					status = FadeStatus.FadeOut;
				}
				break;
			case FadeStatus.FadeOut:
				alpha -= fadeSpeed * Time.deltaTime;
				break;
		}
	}

	void OnGUI () {
		GUI.depth = guiDepth;
		if (splashLogo != null) /* might get deleted at the end of Fade Out */ {
			Color c = GUI.color;
			// Clamped because alpha briefly leaves 0..1 between Update and OnGUI.
			GUI.color = new Color(c.r, c.g, c.b, Mathf.Clamp01(alpha));
			// Draw the logo
			GUI.DrawTexture(this.splashLogoPos, splashLogo);
			
			// Check if displayed
			if (alpha > 1.0f) {
				// Resetting alpha to 1 makes the fade-out start from full opacity. Without it, the
				// wait would be entered again every frame.
				status = FadeStatus.FadeWaiting;
				timeFadingInFinished = Time.time;
				alpha = 1.0f;
				
				// If the selected splash type is 1 (transition),
				// don't load the next level within the splash screen
				if (splashType == SplashType.LoadNextLevelThenFadeOut) {
					// Drops the kept camera below any camera in the new scene, so the new scene
					// renders while the logo still overlays it.
					oldCam.depth = -1000f;
					loadingNextLevel = true;
					
					if (Application.levelCount >= 1 && levelToLoad != string.Empty) {
						Application.LoadLevel(levelToLoad);
					}
				}
			}
			
			// Destroy at alpha -inf
			if (alpha < 0) {
				if (splashType == SplashType.FadeOutThenLoadNextLevel) {
					// If it was in transition mode, (1),
					// The loading should have happened after the fadeout
					if (Application.levelCount >= 1 && levelToLoad != string.Empty) {
						Application.LoadLevel(levelToLoad);
					}
				} else {
					// Destroying this component stops OnGUI, which ends the overlay.
					Destroy(oldCamGO);
					Destroy(this);
				}
			}
		}
	}

	/// <summary>
	/// loadingNextLevel is only set in LoadNextLevelThenFadeOut. Removing the kept camera's
	/// AudioListener avoids a second listener once the new scene has one.
	/// </summary>
	void OnLevelWasLoaded (int lvlIdx) {
		// destroy unnecessary components from the aux cam
		if (loadingNextLevel) {
			Destroy(oldCam.GetComponent<AudioListener>());
			Destroy(oldCam.GetComponent<GUILayer>());
		}
	}

	void OnDrawGizmos () {
		// render a red cube in the scene view
		Gizmos.color = new Color (1, 0, 0, 0.5f);
		Gizmos.DrawCube (transform.position, new Vector3(1,1,1));
	}
}
