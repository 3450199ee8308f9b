/*
 * Converts between DateTime values and the UTC text form used in the synchronization records, and
 * between TimeSpan values and whole seconds; the nullable overloads pass null straight through.
 */
using System;
using System.Globalization;

namespace Caltevan.Client.Synchronization
{
	public class TimeTranslation
	{
		static public DateTime? GetDateTime(String dateTimeString)
		{
			// Accepts only this exact pattern with a trailing Z, reads it as UTC and returns local
			// time; any other text, or null, gives null.
			if (DateTime.TryParseExact(dateTimeString, "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out DateTime parsedValue))
			{
				return parsedValue.ToLocalTime();
			}
			else
			{
				return null;
			}
		}

		static public String GetDateTimeString(DateTime dateTime)
		{
			return dateTime.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'", CultureInfo.InvariantCulture);
		}

		static public String GetDateTimeString(DateTime? dateTime)
		{
			if (dateTime != null)
			{
				return GetDateTimeString((DateTime)dateTime);
			}
			else
				return null;
		}

		static public TimeSpan GetTimeSpan(Int64 timeSpanLong)
		{
			return TimeSpan.FromSeconds(timeSpanLong);
		}

		static public TimeSpan? GetTimeSpan(Int64? timeSpanLong)
		{
			if (timeSpanLong != null)
				return TimeSpan.FromSeconds((Int64)timeSpanLong);
			else
				return null;
		}

		static public Int64 GetTimeSpanLong(TimeSpan timeSpan)
		{
			// The cast truncates toward zero, so 90.7 seconds becomes 90.
			return (Int64)timeSpan.TotalSeconds;
		}

		static public Int64? GetTimeSpanLong(TimeSpan? timeSpan)
		{
			if (timeSpan != null)
				return (Int64)((TimeSpan)timeSpan).TotalSeconds;
			else
				return null;
		}
	}
}
