/*
 * Wraps one user DataRow and reads each field from a fixed column name, giving null for any
 * non-string value.
 */
using System.Data;

namespace GrapeCity.Forguncy.ServerApi
{
	public class UserInfo
	{
		DataRow _row;

		public UserInfo(DataRow row)
		{
			_row = row;
		}

		public string UserName => _row["FGC_UserName"] as string;

		public string FullName => _row["FGC_FullName"] as string;

		public string Email => _row["FGC_Email"] as string;

		public string Role => _row["FGC_Role"] as string;

		public string GetPropertyValue(string propertyName)
		{
			// The name is used as a column name directly; one missing from the row makes the
			// indexer throw.
			return _row[propertyName] as string;
		}
	}
}
