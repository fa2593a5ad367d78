using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Feeds typed commands to the start, as a person would, from a fresh launch of the game.
public abstract class Session {
	protected const string Holiday = "level holiday {0}\nload holiday\nframes 1";

	protected static string Run(params string[] lines) {
		// The scripts' statics outlive a run, so they are set back to a fresh launch's values.
		// Runs share static state, so tests must not run in parallel.
		infoPopup.muestra = false;
		DefaultTrackableEventHandler.perdido = true;
		DefaultTrackableEventHandler2.perdido2 = true;
		DefaultTrackableEventHandler_MELRADEX.cogido = false;
		DefaultTrackableEventHandler_MELRADEX2.cogido = false;
		DefaultTrackableEventHandler_MELRADEX3.cogido = false;
		DefaultTrackableEventHandler_MELRADEX4.cogido = false;
		DefaultTrackableEventHandler_MELRADEX5.cogido = false;
		StringWriter output = new StringWriter();
		Commands.Run(new StringReader(string.Join("\n", lines)), output);
		return output.ToString();
	}

	protected static string Tap(int x, int y) {
		// The frame lets the scripts see the tap.
		return "tap " + x + " " + y + "\nframes 1";
	}

	protected static int Count(string output, string text) {
		return output.Split('\n').Count(line => line.Contains(text));
	}
}
