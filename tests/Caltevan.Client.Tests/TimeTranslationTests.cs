/*
 * Checks how TimeTranslation converts between DateTime or TimeSpan values and their wire forms.
 * Timestamps are written as yyyy-MM-ddTHH:mm:ssZ in UTC and read back as local time, durations are
 * whole seconds, and null passes through the nullable overloads. Several checks repeat under the
 * th-TH culture, whose default calendar numbers years differently, to show that the wire form does
 * not depend on CurrentCulture.
 */
using System;
using System.Globalization;
using Caltevan.Client.Synchronization;
using Xunit;

namespace Caltevan.Client.Tests
{
	public class TimeTranslationTests
	{
		static readonly DateTime Utc = new DateTime(2026, 12, 10, 9, 30, 15, DateTimeKind.Utc);

		/// <summary>
		/// Restores the previous culture in finally, even when an assertion throws, so later tests
		/// see the original culture.
		/// </summary>
		static void UnderThaiCalendar(Action check)
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			CultureInfo.CurrentCulture = new CultureInfo("th-TH");
			try { check(); }
			finally { CultureInfo.CurrentCulture = culture; }
		}

		[Fact]
		public void ReadsOnlyTheExactWireForm()
		{
			Assert.Equal(Utc.ToLocalTime(), TimeTranslation.GetDateTime("2026-12-10T09:30:15Z"));
			// A space in place of T and a missing Z are both rejected, so only the exact form
			// parses.
			Assert.Null(TimeTranslation.GetDateTime("2026-12-10 09:30:15Z"));
			Assert.Null(TimeTranslation.GetDateTime("2026-12-10T09:30:15"));
			Assert.Null(TimeTranslation.GetDateTime(""));
			Assert.Null(TimeTranslation.GetDateTime(null));
			UnderThaiCalendar(() => Assert.Equal(Utc.ToLocalTime(), TimeTranslation.GetDateTime("2026-12-10T09:30:15Z")));
		}

		[Fact]
		public void WritesUtcWireFormThatReadsBack()
		{
			String written = TimeTranslation.GetDateTimeString(Utc.ToLocalTime());
			Assert.Equal("2026-12-10T09:30:15Z", written);
			Assert.Equal(written, TimeTranslation.GetDateTimeString(Utc));
			Assert.Equal(written, TimeTranslation.GetDateTimeString((DateTime?)Utc));
			Assert.Null(TimeTranslation.GetDateTimeString((DateTime?)null));
			Assert.Equal(Utc.ToLocalTime(), TimeTranslation.GetDateTime(written));
			UnderThaiCalendar(() =>
			{
				Assert.Equal(written, TimeTranslation.GetDateTimeString(Utc));
				Assert.Equal(written, TimeTranslation.GetDateTimeString((DateTime?)Utc));
			});
		}

		[Fact]
		public void DurationsAreWholeSeconds()
		{
			TimeSpan hourAndHalf = new TimeSpan(1, 30, 0);
			Assert.Equal(hourAndHalf, TimeTranslation.GetTimeSpan(5400L));
			Assert.Equal(hourAndHalf, TimeTranslation.GetTimeSpan((Int64?)5400));
			// 5400.9 seconds gives 5400, so the fraction is dropped rather than rounded.
			Assert.Equal(5400L, TimeTranslation.GetTimeSpanLong(TimeSpan.FromSeconds(5400.9)));
			Assert.Equal(5400L, TimeTranslation.GetTimeSpanLong((TimeSpan?)TimeSpan.FromSeconds(5400.9)));
			Assert.Null(TimeTranslation.GetTimeSpan((Int64?)null));
			Assert.Null(TimeTranslation.GetTimeSpanLong((TimeSpan?)null));
		}

		[Fact]
		public void NewTimeStampsNowInWireForm()
		{
			// The second of slack covers stamps that keep only whole seconds and can therefore
			// read back just before DateTime.Now was taken.
			DateTime before = DateTime.Now.AddSeconds(-1);
			NewTime newTime = new NewTime();
			NewTime thaiNewTime = null;
			Time thaiTime = null;
			UnderThaiCalendar(() => { thaiNewTime = new NewTime(); thaiTime = new Time(); });
			DateTime after = DateTime.Now;
			foreach (String stamp in new[] { newTime.Start, newTime.End, thaiNewTime.Start, thaiNewTime.End, thaiTime.Start, thaiTime.End })
			{
				DateTime? read = TimeTranslation.GetDateTime(stamp);
				Assert.NotNull(read);
				Assert.InRange((DateTime)read, before, after);
			}
		}
	}
}
