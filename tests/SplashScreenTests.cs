/*
 * Checks a splash screen's timing, logo choice and logo placement by running scripted sessions and
 * searching the text output. Each test builds a command script (screen size, levels, inspector
 * settings, load, frames, show), passes it to Run, and asserts on which lines appear or how often
 * they appear.
 */
using Xunit;

public class SplashScreenTests : Session {
	/// <summary>
	/// A 720x1280 portrait screen at 320 dpi, a splash level that loads the level named scene, and
	/// Android logo placement.
	/// </summary>
	const string Splash = "screen 720 1280 320 Portrait\nlevel splash SplashScreen\nlevel scene infoPopup\n"
		+ "set SplashScreen.levelToLoad scene\nset SplashScreen.logoPositioning Android";
	/// <summary>
	/// The same script, but the next level loads only after the fade-out has finished.
	/// </summary>
	const string FadeOutFirst = Splash + "\nset SplashScreen.splashType FadeOutThenLoadNextLevel";

	[Fact]
	public void FadesInLoadsTheLevelOnceAndFadesOutOverIt() {
		string first = Run(Splash, "load splash", "frames 1", "show");
		Assert.Contains("texture (0, 100, 720, 1080) splashLogoiPhone alpha 0.06", first);
		Assert.Contains("cube (0, 0, 0) size (1, 1, 1) color (1, 0, 0, 0.5)", first);
		// Frame 16 is still too early for the load, while frame 18 is past it, so the load falls
		// between them.
		Assert.DoesNotContain("LoadLevel scene", Run(Splash, "load splash", "frames 16"));

		string loaded = Run(Splash, "load splash", "frames 18", "show");
		Assert.Equal(1, Count(loaded, "LoadLevel scene"));
		Assert.Contains("texture (0, 100, 720, 1080) splashLogoiPhone alpha 1", loaded);
		// The depth -1000 camera is present while the splash is on screen and is gone by frame 60.
		Assert.Contains("object Main Camera at (0, 0, 0) rotated (0, 0, 0), Camera depth -1000\n", loaded);
		Assert.Contains("object infoPopup", loaded);

		string over = Run(Splash, "load splash", "frames 60", "show");
		Assert.Equal(1, Count(over, "LoadLevel scene"));
		Assert.DoesNotContain("splashLogoiPhone", over);
		Assert.DoesNotContain("depth -1000", over);
		Assert.Contains("object SplashScreen at (0, 0, 0) rotated (0, 0, 0), Animation stopped", over);
		Assert.Contains("object infoPopup", over);
	}

	/// <summary>
	/// Each pair of cases differs by one pixel, so they pin the exact tablet threshold at each
	/// density. The last case shows that the tablet setting forces the iPad logo at a low density.
	/// </summary>
	[Theory]
	[InlineData(120, 600, 1024, "", "splashLogoiPad")]
	[InlineData(120, 600, 1023, "", "splashLogoiPhone")]
	[InlineData(160, 768, 1024, "", "splashLogoiPad")]
	[InlineData(160, 767, 1024, "", "splashLogoiPhone")]
	[InlineData(240, 1728, 1024, "", "splashLogoiPad")]
	[InlineData(240, 1727, 1024, "", "splashLogoiPhone")]
	[InlineData(320, 3072, 1024, "", "splashLogoiPad")]
	[InlineData(320, 3071, 1024, "", "splashLogoiPhone")]
	[InlineData(100, 3072, 1024, "set SplashScreen.tablet true", "splashLogoiPad")]
	public void TellsATabletFromAPhoneByDensityAndArea(int dpi, int width, int height, string inspector, string logo) {
		Assert.Contains(" " + logo + " ", Run("screen " + width + " " + height + " " + dpi + " Portrait", "level splash SplashScreen", inspector, "load splash", "frames 1", "show"));
	}

	/// <summary>
	/// Centered uses a 64x64 logo at ((720-64)/2, (1280-64)/2) = (328, 608). Android fits a 2:3
	/// logo: 660 wide gives 990 high, which is offset (1000-990)/2 = 5. At 800 high it is 533 wide,
	/// which is offset (640-533)/2 = 53.5.
	/// </summary>
	[Theory]
	[InlineData("Centered", "screen 720 1280 320 Portrait", "(328, 608, 64, 64)")]
	[InlineData("Stretched", "screen 720 1280 320 Portrait", "(0, 0, 720, 1280)")]
	[InlineData("Android", "screen 660 1000 326 Portrait", "(0, 5, 660, 990)")]
	[InlineData("Android", "screen 640 800 326 Portrait", "(53.5, 0, 533, 800)")]
	public void PlacesTheLogo(string positioning, string screen, string rect) {
		Assert.Contains("texture " + rect + " ", Run(screen, "level splash SplashScreen", "set SplashScreen.logoPositioning " + positioning, "load splash", "frames 1", "show"));
	}

	[Fact]
	public void FadeOutThenLoadNextLevelLoadsOnlyAfterTheFadeOut() {
		Assert.DoesNotContain("LoadLevel scene", Run(FadeOutFirst, "load splash", "frames 30"));
		Assert.Equal(1, Count(Run(FadeOutFirst, "load splash", "frames 50", "show"), "LoadLevel scene"));
	}

	[Fact]
	public void WaitForInputWaitsForAKey() {
		// After 60 frames with no key press, nothing has loaded.
		string waiting = FadeOutFirst + "\nset SplashScreen.waitForInput true\nload splash\nframes 60";
		Assert.DoesNotContain("LoadLevel scene", Run(waiting));
		Assert.Contains("LoadLevel scene", Run(waiting, "key", "frames 25"));
	}

	[Fact]
	public void WithoutStartAutomaticallyItWaitsForStartSplash() {
		// With automatic start turned off, the logo stays at alpha 0 until StartSplash is called.
		string paused = Splash + "\nset SplashScreen.startAutomatically false\nload splash\nframes 30";
		string still = Run(paused, "show");
		Assert.Contains("splashLogoiPhone alpha 0", still);
		Assert.DoesNotContain("LoadLevel scene", still);
		Assert.Contains("LoadLevel scene", Run(paused, "call SplashScreen.StartSplash", "frames 18"));
	}

	[Fact]
	public void AnEmptyLevelToLoadWarnsAndNeverLoads() {
		string output = Run("level splash SplashScreen", "level scene infoPopup", "load splash", "frames 60");
		Assert.Contains("LogWarning Invalid levelToLoad value.", output);
		// Only one LoadLevel line appears in total, so no level beyond the one the script loads is
		// ever loaded.
		Assert.Equal(1, Count(output, "LoadLevel"));
	}
}
