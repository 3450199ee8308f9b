using System;
using System.Globalization;

namespace Caltevan.Client.Synchronization
{
	public class Time
	{
		public long Id;
		public bool Deleted;
		public long TaskId;
		public string Notes;
		public string Start = DateTime.Now.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss'Z'", CultureInfo.InvariantCulture);
		public string End = DateTime.Now.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss'Z'", CultureInfo.InvariantCulture);
	}
}
