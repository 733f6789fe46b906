/*
 * Opens a named SQLite database through an ISQLite helper and brings its schema to the version a
 * subclass asks for. The constructor either builds a brand-new database with OnCreate, or opens an
 * existing or precompiled one and calls OnUpdate when its stored version is older.
 */
using System;
using SQLite;

namespace GartaTo.Commons.Data
{
	public abstract class ILocalStorage
	{
		/// <summary>
		/// Row keyed by database name that records the schema version.
		/// </summary>
		public class DbInfo
		{
			int _version;
			string _name;

			public int Version{
				get{ return _version; }
				set{ _version = value; }
			}


			[PrimaryKey]
			public string Name {
				get{ return _name; }
				set{ _name = value; }
			}

			public DbInfo ()
			{
			}

			public DbInfo(string name, int version){
				_name = name;
				_version = version;
			}
		}

		SQLiteConnection _connection;
		protected SQLiteConnection Connection{ get { return _connection; } private set{ _connection = value; } }

		protected abstract void OnCreate(SQLiteConnection connection);
		protected abstract void OnUpdate(SQLiteConnection connection, int oldVersion, int newVersion);

		public ILocalStorage (ISQLite sqlite, DbInfo currentDbInfo)
		{
			// Without a file or a precompiled copy, OnCreate builds everything and no version
			// check runs.
			if(!sqlite.DatabaseExists(currentDbInfo.Name)){
				if (!sqlite.CopyPrecompiledDatabase(currentDbInfo.Name)) {
					_connection = sqlite.GetConnection(currentDbInfo.Name) ;
					OnCreate (_connection);
					return;
				}
			}
			_connection = sqlite.GetConnection(currentDbInfo.Name) ;
			// A missing DbInfo table counts as version 0.
			if (!TableExists ("DbInfo"))
				OnUpdate (_connection, 0, currentDbInfo.Version);
			else {
				DbInfo dbInfo = _connection.Get<DbInfo> (currentDbInfo.Name);
				// For example, stored 2 and current 3 runs OnUpdate(2, 3), then saves 3; an equal
				// or higher stored version does nothing.
				if (dbInfo.Version < currentDbInfo.Version) { 
					OnUpdate (_connection, dbInfo.Version, currentDbInfo.Version);
					_connection.Update (currentDbInfo);
				}
			}
		}


		protected bool TableExists(string tableName)
		{
			string query = "SELECT name FROM sqlite_master WHERE type='table' AND name=?";
			string result = _connection.ExecuteScalar<string>(query, tableName);
			// No matching table yields an empty or null result.
			return !string.IsNullOrEmpty(result);
		}
	}
}
