/*
 * Contract for reading and changing table rows, one row at a time by table name and primary key,
 * or as a batch of ModifyData entries.
 */
using System.Collections.Generic;

namespace GrapeCity.Forguncy.ServerApi
{
	public interface IDataAccess
	{
		Dictionary<string, object> GetTableData(string tableName, ColumnValuePair primaryKey);
		/// <summary>
		/// Takes an OData path instead of a table and key, so the result is typed only as object.
		/// </summary>
		object GetTableData(string odataPath);
		void UpdateTableData(string tableName, ColumnValuePair primaryKey, Dictionary<string, object> updateValues);
		void DeleteTableData(string tableName, ColumnValuePair primaryKey);
		void AddTableData(string tableName, Dictionary<string, object> newValues);
		void ModifyTablesData(Dictionary<string, ModifyData> modifyData);
	}
}
