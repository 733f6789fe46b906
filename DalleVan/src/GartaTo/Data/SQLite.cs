/*
 * Implements ISQLite over sqlite-net on Android, keeping one database path and one connection per
 * instance. The path points into the app's personal folder. DatabaseExists checks whether a file
 * is there. CopyPrecompiledDatabase fills it from an asset under databases/, so a bundled database
 * can be installed before the first connection opens it.
 */
using System.IO;
using SQLite;
using Android.Util;
using Android.Content;
using GartaTo.Commons.Data;
using Java.IO;
using System;

namespace GartaTo.Data
{
    public class SQLite : ISQLite
    {
        private string _databasePath;
        Context _context;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="context"></param>
        public SQLite(Context context)
        {
            this._context = context;
        }

        /// <summary>
        /// 获取数据库路径
        /// </summary>
        /// <param name="dbName">数据库名称</param>
        /// <returns></returns>
        public string GetDatabasePath(string dbName)
        {
            // The path is cached on the first call, so later calls return that path whatever
            // dbName they pass.
            if (string.IsNullOrEmpty(_databasePath))
                _databasePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), dbName);
            return _databasePath;
        }

        SQLiteConnection _sqliteConnection;

        /// <summary>
        /// 获取SQLiteConnection
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public SQLiteConnection GetConnection(string dbName)
        {
            // One connection per instance is opened lazily, and as with the path, only the first
            // dbName counts.
            if (_sqliteConnection == null)
            {
                // The true argument makes sqlite-net store DateTime values as ticks.
                _sqliteConnection = new SQLiteConnection(GetDatabasePath(dbName), true);
            }
            return _sqliteConnection;
        }

        /// <summary>
        /// 验证数据库是否存在
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public bool DatabaseExists(string dbName)
		{
			return System.IO.File.Exists(GetDatabasePath(dbName));
		}

        /// <summary>
        /// 拷贝预编译数据库
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public bool CopyPrecompiledDatabase(string dbName)
        {
            bool res = false;

            try
            {
                Stream stream = _context.Assets.Open("databases/" + dbName);
                OutputStream outputStream =
                    new FileOutputStream(GetDatabasePath(dbName));

                byte[] buffer = new byte[1024];
                int length;
                // Copies 1024 bytes at a time until Read returns 0 at end of stream.
                while ((length = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    outputStream.Write(buffer, 0, length);
                }
                outputStream.Flush();
                outputStream.Close();
                stream.Close();

                res = true;
            }
            catch (Exception e)
            {
                // Errors are logged rather than thrown, so the caller sees only a false result.
                Log.Error("SQLiteStorageOpenHelper", "copyDataBaseFromAssets error:" + e.Message);
            }
            return res;
        }
    }

}
