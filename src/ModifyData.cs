/*
 * Batches the row deletions, insertions and edits for one change sent to ModifyTablesData.
 */
using System.Collections.Generic;

namespace GrapeCity.Forguncy.ServerApi
{
	public class ModifyData
	{
		/// <summary>
		/// All three lists are built here and their setters are private, so callers fill them and
		/// never see null.
		/// </summary>
		public ModifyData()
		{
			DeleteRows = new List<ColumnValuePair>();
			AddRows = new List<Dictionary<string, object>>();
			EditRows = new List<EditData>();
		}

		public List<ColumnValuePair> DeleteRows { get; private set; }

		public List<Dictionary<string, object>> AddRows { get; private set; }

		public List<EditData> EditRows { get; private set; }
	}
}
