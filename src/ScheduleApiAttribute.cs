/*
 * Reads schedule settings from text with TimeSpan.TryParse: an optional start time and a required
 * repeat interval.
 */
using System;
using System.ComponentModel;

namespace GrapeCity.Forguncy.ServerApi
{
	public class ScheduleApiAttribute : Attribute
	{
		public ScheduleApiAttribute(string startWhen, string interval)
		{
			// "01:30:00" parses to ninety minutes; a bad interval leaves Interval at zero and
			// IsValid false.
			var validInterval = TimeSpan.TryParse(interval, out TimeSpan intervalSpan);
			var validStartWhen = TimeSpan.TryParse(startWhen, out TimeSpan start);
			StartWhen = start;
			Interval = intervalSpan;
			// A start time that fails to parse flags a start when the server starts, with
			// StartWhen left at zero.
			StartWhenServerStart = !validStartWhen;
			IsValid = validInterval;
		}

		public ScheduleApiAttribute(string interval) : this("", interval)
		{
		}

		public TimeSpan StartWhen { get; private set; }

		public TimeSpan Interval { get; private set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool StartWheServerStart { get; private set; }

		/// <summary>
		/// Public spelling that reads and writes the hidden StartWheServerStart, which holds the
		/// actual value.
		/// </summary>
		public bool StartWhenServerStart { get => StartWheServerStart; private set => StartWheServerStart = value; }

		public bool IsValid { get; private set; }
	}
}
