using Xunit;

public class InfoPopupTests : Session {
	const string Help = "level help infoPopup\nload help\nframes 1";

	[Fact]
	public void TheBarOpensThePopupAndAHotspotOpensTheSiteAndClosesIt() {
		string output = Run(Help, Tap(520, 900), "frames 1", "show", Tap(300, 625), "frames 1", "show");
		Assert.Contains("group (53, 292.02, 534, 375.96) popupayuda alpha 1", output);
		// Only the first show has the popup, so the hotspot closed it.
		Assert.Equal(1, Count(output, "group "));
		Assert.Contains("OpenURL http://www.studio.example", output);
		Assert.Contains("GUITexture (0, 0, 640, 110)", output);
	}

	[Theory]
	[InlineData(520, 900)]
	[InlineData(600, 930)]
	[InlineData(100, 900)]
	public void EachOpenerTogglesThePopup(int x, int y) {
		// A second press of the same opener closes it, leaving the popup in only the first show.
		Assert.Equal(1, Count(Run(Help, Tap(x, y), "frames 1", "show", Tap(x, y), "frames 1", "show"), "group "));
	}

	[Theory]
	[InlineData(450, 310, null)]
	[InlineData(300, 500, "OpenURL tel:000000000")]
	[InlineData(300, 590, "OpenURL mailto:info@studio.example")]
	public void EachHotspotClosesThePopup(int x, int y, string link) {
		string output = Run(Help, Tap(520, 900), Tap(x, y), "frames 1", "show");
		Assert.DoesNotContain("group ", output);
		if (link == null) Assert.DoesNotContain("OpenURL", output);
		else Assert.Contains(link, output);
	}

	[Fact]
	public void TheMailHotspotInLandscapeOpensTheSameAddress() {
		// The newline checks that the address ends there.
		Assert.Contains("OpenURL mailto:info@studio.example\n", Run("screen 1280 720 326 LandscapeLeft", Help, Tap(100, 700), Tap(600, 510)));
	}

	[Theory]
	[InlineData("screen 1280 720 326 LandscapeLeft", 700, "group (284, 109.36, 712, 501.28)", "GUITexture (0, 0, 1280, 146)")]
	[InlineData("screen 768 1024 160 Portrait", 1000, "group (144, 343.03, 480, 337.94)", "GUITexture (0, 0, 768, 87.75)")]
	public void SizesFollowTheHoldingAndTheTabletScale(string screen, int logosY, string group, string bar) {
		string output = Run(screen, Help, Tap(100, logosY), "frames 1", "show");
		Assert.Contains(group, output);
		Assert.Contains(bar, output);
	}
}
