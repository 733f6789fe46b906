/*
 * Abstracts SQLite access per platform: open, locate, check for, or copy a precompiled database by
 * name.
 */
using SQLite;

namespace GartaTo.Commons.Data
{
	public interface ISQLite
	{
		SQLiteConnection GetConnection (string dbName);
		string GetDatabasePath(string dbName);
		bool DatabaseExists(string dbName);
		bool CopyPrecompiledDatabase (string dbName);
	}
}
