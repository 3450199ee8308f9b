/*
 * Holds a synchronized time entry; Start and End default to the creation moment, formatted as UTC
 * strings.
 */
using System;

namespace Caltevan.Client.Synchronization
{
	public class Time
	{
		public long Id;
		public bool Deleted;
		public long TaskId;
		public string Notes;
		public string Start = TimeTranslation.GetDateTimeString(DateTime.Now);
		public string End = TimeTranslation.GetDateTimeString(DateTime.Now);
	}
}
