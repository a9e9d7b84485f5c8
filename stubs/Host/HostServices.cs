// Stand-in for the services that the server hands to an extension, in memory over System.Data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GrapeCity.Forguncy.ServerApi;

namespace Host
{
	public class DataAccess : DataSet, IDataAccess
	{
		DataRow Find(string tableName, ColumnValuePair primaryKey) =>
			Tables[tableName].Rows.Cast<DataRow>().First(row => Equals(row[primaryKey.ColumnName], primaryKey.Value));

		static DataRow Set(DataRow row, Dictionary<string, object> values)
		{
			foreach (var pair in values)
			{
				row[pair.Key] = pair.Value;
			}
			return row;
		}

		public Dictionary<string, object> GetTableData(string tableName, ColumnValuePair primaryKey)
		{
			var row = Find(tableName, primaryKey);
			return row.Table.Columns.Cast<DataColumn>().ToDictionary(column => column.ColumnName, column => row[column]);
		}

		public object GetTableData(string odataPath) => throw new NotSupportedException();

		public void UpdateTableData(string tableName, ColumnValuePair primaryKey, Dictionary<string, object> updateValues) =>
			Set(Find(tableName, primaryKey), updateValues);

		public void DeleteTableData(string tableName, ColumnValuePair primaryKey) =>
			Tables[tableName].Rows.Remove(Find(tableName, primaryKey));

		public void AddTableData(string tableName, Dictionary<string, object> newValues) =>
			Tables[tableName].Rows.Add(Set(Tables[tableName].NewRow(), newValues));

		public void ModifyTablesData(Dictionary<string, ModifyData> modifyData)
		{
			foreach (var table in modifyData)
			{
				table.Value.DeleteRows.ForEach(key => DeleteTableData(table.Key, key));
				table.Value.AddRows.ForEach(values => AddTableData(table.Key, values));
				table.Value.EditRows.ForEach(edit => UpdateTableData(table.Key, edit.PrimaryKey, edit.Values));
			}
		}
	}

	public class UserInfos : DataTable, IUserInfos
	{
		public UserInfos() => Array.ForEach(new[] { "FGC_UserName", "FGC_FullName", "FGC_Email", "FGC_Role" }, name => Columns.Add(name));

		public List<UserInfo> GetUserInfos() => Rows.Cast<DataRow>().Select(row => new UserInfo(row)).ToList();

		/// <summary>
		/// The password is ignored in this stub, unlike the server, which creates the user with it.
		/// </summary>
		public void AddUser(string userName, string password, string email, string displayName, Dictionary<string, string> extendedPropertyList)
		{
			var row = Rows.Add(userName, displayName, email);
			foreach (var property in extendedPropertyList)
			{
				row[Columns[property.Key] ?? Columns.Add(property.Key)] = property.Value;
			}
		}

		public void DeleteUser(string userName) => Rows.Remove(Rows.Cast<DataRow>().First(row => Equals(row["FGC_UserName"], userName)));
	}

	public class EmailSender : IEmailSender
	{
		public string SendEmail(string from, string to, string title, string content) =>
			SendEmail(from, new List<string> { to }, title, content);

		/// <summary>
		/// Only writes the mail to the console and returns an empty string; no mail is sent, unlike
		/// the server's sender.
		/// </summary>
		public string SendEmail(string from, List<string> to, string title, string content)
		{
			Console.WriteLine($"Mail from {from} to {string.Join(", ", to)}: {title}\n  {content}");
			return "";
		}
	}
}
