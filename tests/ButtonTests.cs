using System.Linq;
using Xunit;

public class ButtonTests : Session {
	[Fact]
	public void TheRotateButtonTurnsAndMovesTheObjects() {
		string output = Run(string.Format(Holiday, "rotarOBJ"), Tap(600, 30), "show");
		Assert.Contains("object objeto at (0.1, 0.6, -0.4) rotated (90, 0, 0)", output);
		Assert.Contains("object objeto2 at (0.1, 0.6, -0.4) rotated (90, 0, 0)", output);
		Assert.Contains("object luces at (-10.25, 117, 20.5) rotated (90, 0, 0)", output);
	}

	[Fact]
	public void TheSwapButtonTradesTheSantasWithTheSnowmen() {
		string output = Run(string.Format(Holiday, "moverObj"), "show", Tap(130, 30), "show");
		Assert.Contains("object snowman at (0.3, 500.5, 50.5)", output);
		Assert.Contains("object santa at (0.3, 500.5, 50.5)", output);
		Assert.Contains("object santa2 at (0.3, 500.5, 50.5)", output);
		// The places x = 2 and 4 are handed out by Build, in order of making, to objects it
		// creates for unset GameObject fields.
		Assert.Contains("object snowman at (2, 0, 0)", output);
		Assert.Contains("object snowman2 at (4, 0, 0)", output);
	}

	[Fact]
	public void OneBarRotatesSwapsAndLinks() {
		string output = Run(string.Format(Holiday, "rotarymover"), Tap(600, 30), Tap(520, 30), Tap(20, 20), Tap(300, 860), "show");
		Assert.Contains("object objeto at (0.1, 0.6, -0.4) rotated (90, 0, 0)", output);
		Assert.Contains("object santa at (0.3, 500.5, 50.5)", output);
		Assert.Contains("OpenURL http://holiday-app.example", output);
		Assert.Contains("OpenURL http://studio-blog.example", output);
	}

	[Fact]
	public void ThePhoneBarRotatesSwapsAndLinks() {
		string output = Run(string.Format(Holiday, "todoIPHONE"), Tap(500, 40), Tap(200, 40), Tap(20, 20), Tap(300, 810), "show");
		Assert.Contains("object objeto at (0.1, 0.6, -0.4) rotated (90, 0, 0)", output);
		Assert.Contains("object santa at (0.3, 500.5, 50.5)", output);
		Assert.Contains("OpenURL http://app.studio.example", output);
		Assert.Contains("OpenURL http://studio.example", output);
	}

	[Fact]
	public void TheTabletBarRotatesSwapsAndLinksInBothHoldings() {
		// The second screen line changes size and holding mid-run with no reload. Its presses undo
		// the first ones, so both the moved and the home positions show up.
		string output = Run("screen 1024 768 132 LandscapeLeft", string.Format(Holiday, "todoIPAD"), Tap(950, 20), Tap(850, 20), Tap(20, 20), Tap(512, 680), "show",
			"screen 768 1024 132 Portrait", Tap(700, 20), Tap(600, 20), Tap(20, 20), Tap(384, 940), "show");
		Assert.Contains("object objeto at (0.1, 0.6, -0.4) rotated (90, 0, 0)", output);
		Assert.Contains("object santa at (0.3, 500.5, 50.5)", output);
		Assert.Contains("object objeto at (1, 0, 0) rotated (0, 0, 0)", output);
		Assert.Contains("object santa at (4, 0, 0)", output);
		Assert.Equal(2, Count(output, "OpenURL http://app-blog.example"));
		Assert.Equal(2, Count(output, "OpenURL http://studio-blog.example"));
	}

	[Fact]
	public void TwoLinkButtons() {
		string output = Run(string.Format(Holiday, "botonesExtra"), Tap(20, 20), Tap(300, 850));
		Assert.Contains("OpenURL http://christmasar.blog.example", output);
		Assert.Contains("OpenURL http://blog.studio.example", output);
	}

	[Theory]
	[InlineData("screen 640 960 326 Portrait", "rotarOBJ", 600, 30)]
	[InlineData("screen 640 960 326 Portrait", "moverObj", 130, 30)]
	[InlineData("screen 640 960 326 Portrait", "rotarymover", 600, 30)]
	[InlineData("screen 640 960 326 Portrait", "rotarymover", 520, 30)]
	[InlineData("screen 640 960 326 Portrait", "todoIPHONE", 500, 40)]
	[InlineData("screen 640 960 326 Portrait", "todoIPHONE", 200, 40)]
	[InlineData("screen 1024 768 132 LandscapeLeft", "todoIPAD", 950, 20)]
	[InlineData("screen 1024 768 132 LandscapeLeft", "todoIPAD", 850, 20)]
	public void ASecondPressPutsEveryObjectBack(string screen, string bar, int x, int y) {
		string[] objects = Run(screen, string.Format(Holiday, bar), "show", Tap(x, y), "show", Tap(x, y), "show")
			.Split('\n').Where(line => line.StartsWith("object ")).ToArray();
		// Each of the three shows prints the same objects, so a third of the lines is one show:
		// the first must equal the last and differ from the middle.
		int count = objects.Length / 3;
		Assert.Equal(objects.Take(count), objects.Skip(2 * count));
		Assert.NotEqual(objects.Take(count), objects.Skip(count).Take(count));
	}

	[Theory]
	[InlineData("screen 640 960 326 Portrait", 300, 810)]
	[InlineData("screen 960 640 326 LandscapeLeft", 400, 570)]
	[InlineData("screen 480 800 326 Portrait", 200, 730)]
	[InlineData("screen 800 480 326 LandscapeLeft", 350, 440)]
	public void ThePhoneBarPicksItsSetBySideAndHolding(string screen, int x, int y) {
		// Each size and holding needs its own tap point for the same link button.
		Assert.Contains("OpenURL http://studio.example", Run(screen, string.Format(Holiday, "todoIPHONE"), Tap(x, y)));
	}

	[Fact]
	public void AnUnknownCommandClassOrFieldPrintsOneErrorLineAndTheRunGoesOn() {
		string output = Run("bogus", "level broken NoSuchClass", "set rotarOBJ.nothing 1", string.Format(Holiday, "botonesExtra"), Tap(20, 20));
		// The unknown command, unknown class and unknown field give one error line each; the bad
		// level is never stored.
		Assert.Equal(3, Count(output, "error: "));
		Assert.Contains("OpenURL http://christmasar.blog.example", output);
	}
}
