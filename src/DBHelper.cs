using System;
using System.Data;
using Torrevio.lib;

/// <summary>
/// Summary description for DBHelper
/// </summary>
public partial class DBHelper
{
	private DBHelper()
	{
	}

	/// <summary>
	/// Returns the first column of the first row, or null when no row comes back.
	/// </summary>
	public static object getSingleResult(String selectCommand)
	{
		DataRow dr = GetDataRow(selectCommand);
		if (dr != null) {
			return dr[0];
		}
		return null;
	}
}
