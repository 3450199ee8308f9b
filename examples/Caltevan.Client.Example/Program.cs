/*
 * Parses a start and end wire timestamp from the command line, prints both as local times with the
 * duration in whole seconds, and re-encodes them as the Start and End of a NewTime. A missing or
 * malformed argument is reported on standard error and ends the run with exit code 1.
 */
using System;
using Caltevan.Client.Synchronization;

namespace Caltevan.Client.Example
{
	public class Program
	{
		static public int Main(String[] args)
		{
			String[] names = { "start", "end" };
			DateTime[] times = new DateTime[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				// A missing argument becomes null, which the parse rejects, so it takes the error
				// path.
				String text = i < args.Length ? args[i] : null;
				DateTime? time = TimeTranslation.GetDateTime(text);
				if (time == null)
				{
					Console.Error.WriteLine("The " + names[i] + " is not a wire timestamp (yyyy-MM-ddTHH:mm:ssZ): " + text);
					return 1;
				}
				times[i] = (DateTime)time;
			}
			NewTime newTime = new NewTime { Start = TimeTranslation.GetDateTimeString(times[0]), End = TimeTranslation.GetDateTimeString(times[1]) };
			Console.WriteLine("Local start: " + times[0]);
			Console.WriteLine("Local end:   " + times[1]);
			Console.WriteLine("Duration:    " + TimeTranslation.GetTimeSpanLong(times[1] - times[0]) + " seconds");
			Console.WriteLine("NewTime:     Start " + newTime.Start + ", End " + newTime.End);
			return 0;
		}
	}
}
