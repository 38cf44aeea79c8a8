using System;
using System.Configuration;
using System.Data;
using MySqlConnector;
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
	public static object getSingleResult(String selectCommand, params MySqlParameter[] parameters)
	{
		DataRow dr = GetDataRow(selectCommand, parameters);
		if (dr != null) {
			return dr[0];
		}
		return null;
	}

	/// <summary>
	/// Returns the first row of a SELECT, or null when no row comes back.
	/// </summary>
	public static DataRow GetDataRow(String selectCommand, params MySqlParameter[] parameters)
	{
		DataTable dt = GetDataTable(selectCommand, parameters);
		if (dt.Rows.Count > 0) {
			return dt.Rows[0];
		}
		return null;
	}

	/// <summary>
	/// Returns every row of a SELECT.
	/// </summary>
	public static DataTable GetDataTable(String selectCommand, params MySqlParameter[] parameters)
	{
		DataTable dt = new DataTable();
		runCommand(selectCommand, parameters, cmd => new MySqlDataAdapter(cmd).Fill(dt));
		return dt;
	}

	/// <summary>
	/// Runs a statement that returns no rows.
	/// </summary>
	public static void runQuery(String command, params MySqlParameter[] parameters)
	{
		runCommand(command, parameters, cmd => cmd.ExecuteNonQuery());
	}

	/// <summary>
	/// Runs a command on its own connection, opened from the connection string "Torrevio".
	/// </summary>
	private static void runCommand(String command, MySqlParameter[] parameters, Action<MySqlCommand> run)
	{
		try {
			using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["Torrevio"].ConnectionString))
			using (MySqlCommand cmd = new MySqlCommand(command, conn)) {
				cmd.Parameters.AddRange(parameters);
				conn.Open();
				run(cmd);
			}
		} catch (MySqlException ex) {
			TorrevioException.ThrowTorrevioException(ex, "Database error in: " + command);
		}
	}
}
