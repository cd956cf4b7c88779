/*
 * Round-trips a headline item built from two command-line arguments through view state and prints
 * the restored copy.
 */
using System;

namespace SampleControls
{
	class Example
	{
		static void Main(string[] args)
		{
			HeadlineItem item = new HeadlineItem(args[0], args[1]);
			item.TrackViewState();
			HeadlineItem restored = new HeadlineItem();
			restored.LoadViewState(item.SaveViewState());
			Console.WriteLine(restored);
			Console.WriteLine(restored.Text);
		}
	}
}
