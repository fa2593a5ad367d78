using Xunit;

public class MarkerTests : Session {
	const string Five = "level five paraanimaciones infoPopup DefaultTrackableEventHandler_MELRADEX DefaultTrackableEventHandler_MELRADEX2 "
		+ "DefaultTrackableEventHandler_MELRADEX3 DefaultTrackableEventHandler_MELRADEX4 DefaultTrackableEventHandler_MELRADEX5\nload five\nframes 1";
	const string Found = "track DefaultTrackableEventHandler_MELRADEX3 TRACKED\nframes 1";
	const string Lost = "track DefaultTrackableEventHandler_MELRADEX3 NOT_FOUND\nframes 1";

	[Fact]
	public void ThePromptShowsUntilAMarkerIsFoundAndTheAnimationPlaysOnTheFirstFind() {
		string output = Run(Five, "show", Tap(320, 480), Found, "show");
		Assert.Contains("button (48, 294, 544, 372) marker alpha 1", output);
		// The prompt shows only before the find, in the first show.
		Assert.Equal(1, Count(output, " marker "));
		Assert.Contains("OpenURL http://CataAR.studio.example", output);
		Assert.Contains("paraanimaciones, Animation playing", output);
	}

	[Fact]
	public void ThePromptHidesWhileThePopupIsOpen() {
		string output = Run(Five, Tap(100, 900), "frames 1", "show");
		Assert.Contains("group ", output);
		Assert.DoesNotContain(" marker ", output);
	}

	[Theory]
	[InlineData(14, "stopped")]
	[InlineData(24, "playing")]
	public void AFindPlaysTheAnimationOnlyAfterMoreThanMinTimeLost(int lostFrames, string animation) {
		string output = Run(Five, Found, Lost, "frames " + lostFrames, Found, "show");
		Assert.Contains("paraanimaciones, Animation " + animation, output);
	}

	[Fact]
	public void ThePhoneMarkerPictureShowsWhileBothMarkersAreLostAndLinksToThePage() {
		string output = Run(string.Format(Holiday, "trackers DefaultTrackableEventHandler DefaultTrackableEventHandler2"),
			Tap(320, 480), "show", "track DefaultTrackableEventHandler TRACKED", "frames 1", "show");
		Assert.Contains("Log has pulsado", output);
		Assert.Contains("OpenURL http://app-blog.example", output);
		Assert.Contains("button (48, 294, 544, 372) marker", output);
		// Once a marker is tracked the picture is gone, so only the first show has it.
		Assert.Equal(1, Count(output, " marker "));
	}

	[Theory]
	[InlineData("trackers", "DefaultTrackableEventHandler2", "button (248, 419, 272, 186) marker")]
	[InlineData("trackerIPAD", "DefaultTrackableEventHandler", "button (169, 282, 430, 460) marker")]
	public void TheMarkerPictureHidesWhileEitherMarkerIsSeen(string picture, string handler, string button) {
		string output = Run("screen 768 1024 160 Portrait", string.Format(Holiday, picture + " DefaultTrackableEventHandler DefaultTrackableEventHandler2"),
			"show", "track " + handler + " DETECTED", "frames 1", "show", "track " + handler + " NOT_FOUND", "frames 1", "show");
		// The picture shows before the marker is seen and again after it is lost, never while it
		// is seen.
		Assert.Equal(2, Count(output, button));
	}
}
