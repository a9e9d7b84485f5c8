/*
 * Checks how ScheduleApiAttribute turns its strings into a start time and an interval, how
 * UserInfo reads a DataRow, and that the assembly carries the product version.
 */
using System;
using System.Data;
using GrapeCity.Forguncy.ServerApi;
using Xunit;

namespace ServerApi.Tests
{
	public class ServerApiTests
	{
		[Fact]
		public void ScheduleWithStartTimeAndInterval()
		{
			var schedule = new ScheduleApiAttribute("08:30", "01:00:00");
			Assert.Equal(new TimeSpan(8, 30, 0), schedule.StartWhen);
			Assert.Equal(TimeSpan.FromHours(1), schedule.Interval);
			Assert.False(schedule.StartWhenServerStart);
			Assert.True(schedule.IsValid);
		}

		[Fact]
		public void ScheduleWithIntervalAloneStartsWithServer()
		{
			// With one argument the string is the interval, the start time stays zero and the
			// method starts with the server.
			var schedule = new ScheduleApiAttribute("00:05:00");
			Assert.True(schedule.StartWhenServerStart);
			Assert.True(schedule.StartWheServerStart);
			Assert.Equal(TimeSpan.Zero, schedule.StartWhen);
			Assert.Equal(TimeSpan.FromMinutes(5), schedule.Interval);
			Assert.True(schedule.IsValid);
		}

		[Fact]
		public void ScheduleWithUnparsableIntervalIsInvalid()
		{
			// An interval that does not parse leaves Interval at zero and makes the schedule
			// invalid, even though the start time is fine.
			var schedule = new ScheduleApiAttribute("08:30", "every hour");
			Assert.False(schedule.IsValid);
			Assert.Equal(TimeSpan.Zero, schedule.Interval);
		}

		[Fact]
		public void UserInfoReadsFixedFieldsAndExtendedProperties()
		{
			var table = new DataTable();
			foreach (var column in new[] { "FGC_UserName", "FGC_FullName", "FGC_Email", "FGC_Role", "Department" })
			{
				table.Columns.Add(column);
			}
			// DBNull in FGC_Email reads as null, and any column beyond the four FGC_ ones is an
			// extended property.
			var user = new UserInfo(table.Rows.Add("ann", "Ann Lee", DBNull.Value, "Admin", "Sales"));
			Assert.Equal("ann", user.UserName);
			Assert.Equal("Ann Lee", user.FullName);
			Assert.Null(user.Email);
			Assert.Equal("Admin", user.Role);
			Assert.Equal("Sales", user.GetPropertyValue("Department"));
			Assert.Throws<ArgumentException>(() => user.GetPropertyValue("Missing"));
		}

		[Fact]
		public void AssemblyCarriesForguncyVersion()
		{
			Assert.Equal(new Version("5.0.105.0"), typeof(ForguncyApi).Assembly.GetName().Version);
		}
	}
}
