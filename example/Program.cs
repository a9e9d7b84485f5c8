/*
 * Runs a sample extension against in-memory host services. Main fills an Orders table and a user
 * table, hands them to SampleApi, then uses reflection to find the public methods marked Get, Post
 * or ScheduleApi. It prints each one's schedule and invokes the method unless its schedule is
 * invalid, then prints the orders and users left, so the changes made by ChangeOrders show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using GrapeCity.Forguncy.ServerApi;
using Host;

namespace Example
{
	// A sample extension, as a user writes one.
	public class SampleApi : ForguncyApi
	{
		/// <summary>
		/// Every order lookup, edit and delete matches rows on the Id column.
		/// </summary>
		static ColumnValuePair OrderKey(int id) => new ColumnValuePair { ColumnName = "Id", Value = id };

		[Get]
		public string ListUsers() => string.Join("; ", UserInfos.GetUserInfos().Select(user =>
			$"{user.UserName}, {user.FullName}, {user.Email ?? "(no email)"}, {user.Role}, {user.GetPropertyValue("Department")}"));

		[Post]
		public string ChangeOrders()
		{
			// The host applies deletes first, then adds, then edits, so rows 1 Chair and 2 Lamp
			// end as 2 Blue lamp and 3 Desk.
			var orders = new ModifyData();
			orders.DeleteRows.Add(OrderKey(1));
			orders.AddRows.Add(new Dictionary<string, object> { ["Id"] = 3, ["Item"] = "Desk" });
			orders.EditRows.Add(new EditData { PrimaryKey = OrderKey(2), Values = new Dictionary<string, object> { ["Item"] = "Blue lamp" } });
			DataAccess.ModifyTablesData(new Dictionary<string, ModifyData> { ["Orders"] = orders });
			UserInfos.AddUser("cai", "secret", "cai@example.com", "Cai Wu", new Dictionary<string, string> { ["Department"] = "Sales" });
			UserInfos.DeleteUser("ann");
			return EmailSender.SendEmail("shop@example.com", new List<string> { "cai@example.com", "dan@example.com" }, "Orders changed", "Order 1 deleted, 2 edited, 3 added.");
		}

		[ScheduleApi("02:00", "1.00:00:00")]
		public string ReadOrder() => "order 2 is " + DataAccess.GetTableData("Orders", OrderKey(2))["Item"];

		[ScheduleApi("hourly")]
		public string NeverRuns() => "should have been skipped";
	}

	public static class Program
	{
		public static void Main()
		{
			var data = new DataAccess();
			var orders = data.Tables.Add("Orders");
			orders.Columns.Add("Id", typeof(int));
			orders.Columns.Add("Item");
			orders.Rows.Add(1, "Chair");
			orders.Rows.Add(2, "Lamp");
			var users = new UserInfos();
			users.AddUser("ann", "pw", "ann@example.com", "Ann Lee", new Dictionary<string, string> { ["Department"] = "Sales" });
			// A null email is stored as DBNull, which UserInfo reads as null, so ListUsers shows
			// (no email) for this user.
			users.AddUser("bob", "pw", null, "Bob Stone", new Dictionary<string, string> { ["Department"] = "Support" });
			users.Rows[0]["FGC_Role"] = "Admin";
			var api = new SampleApi { DataAccess = data, UserInfos = users, EmailSender = new EmailSender() };
			foreach (var method in typeof(SampleApi).GetMethods().Where(method => method.IsDefined(typeof(GetAttribute)) || method.IsDefined(typeof(PostAttribute)) || method.IsDefined(typeof(ScheduleApiAttribute))))
			{
				var schedule = method.GetCustomAttribute<ScheduleApiAttribute>();
				if (schedule != null)
				{
					Console.WriteLine($"{method.Name}: starts {(schedule.StartWhenServerStart ? "with the server" : "at " + schedule.StartWhen)}, every {schedule.Interval}, valid: {schedule.IsValid}");
				}
				// An unscheduled method gives null here rather than false, so it is always
				// invoked; only a schedule reporting itself invalid is skipped.
				Console.WriteLine(schedule?.IsValid == false ? "  skipped" : $"{method.Name} returned: {method.Invoke(api, null)}");
			}
			Console.WriteLine("Orders: " + string.Join(", ", orders.Rows.Cast<DataRow>().Select(row => $"{row["Id"]} {row["Item"]}")));
			Console.WriteLine("Users: " + api.ListUsers());
		}
	}
}
