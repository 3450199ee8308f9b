/*
 * Describes a time entry to submit for the task named by TaskId.
 */
using System;

namespace Caltevan.Client.Synchronization
{
	public class NewTime
	{
		public long TaskId;
		public string Notes;
		/// <summary>
		/// Defaults to the creation moment, turned into a UTC string by TimeTranslation.
		/// </summary>
		public string Start = TimeTranslation.GetDateTimeString(DateTime.Now);
		public string End = TimeTranslation.GetDateTimeString(DateTime.Now);
	}
}
