/*
 * Pairs one column name with a value, such as a primary key.
 */
namespace GrapeCity.Forguncy.ServerApi
{
	public class ColumnValuePair
	{
		public string ColumnName { get; set; }
		public object Value { get; set; }
	}
}
