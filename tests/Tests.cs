/*
 * Runs self-checks on HeadlineItem's text, view-state round trip and null-state handling, printing
 * each failure and returning the failure count as the exit code.
 */
using System;
using System.Web.UI;

namespace SampleControls
{
	class Tests
	{
		static int passed, failed;

		static void Check(string name, bool ok)
		{
			if (ok)
				passed++;
			else
			{
				failed++;
				Console.WriteLine("FAIL " + name);
			}
		}

		static int Main()
		{
			HeadlineItem item = new HeadlineItem("Rain due", "Showers");
			Check("headline", item.ToString() == "Headline [Rain due]" && item.Text == "Showers");

			IStateManager source = item, copy = new HeadlineItem();
			source.TrackViewState();
			// The saved state is expected to be a Pair whose First holds the title.
			Pair state = (Pair)source.SaveViewState();
			copy.LoadViewState(state);
			HeadlineItem restored = (HeadlineItem)copy;
			Check("view state", source.IsTrackingViewState && (string)state.First == "Rain due"
				&& restored.Title == "Rain due" && restored.Text == "Showers");

			// Loading null must leave the previously restored values unchanged.
			copy.LoadViewState(null);
			Check("null state", restored.Title == "Rain due" && restored.Text == "Showers");

			Console.WriteLine(passed + " passed, " + failed + " failed");
			return failed;
		}
	}
}
