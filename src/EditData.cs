/*
 * One row edit: the primary key that finds the row and its new column values.
 */
using System.Collections.Generic;

namespace GrapeCity.Forguncy.ServerApi
{
	public class EditData
	{
		public ColumnValuePair PrimaryKey { get; set; }
		public Dictionary<string, object> Values { get; set; }
	}
}
