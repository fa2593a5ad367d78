using UnityEngine;

/// <summary>
/// The screen density in dots per inch, which tells a tablet from a phone.
/// </summary>
public class DisplayMetricsAndroid {
	public static int DensityDPI {
		get { return (int)Screen.dpi; }
	}
}
