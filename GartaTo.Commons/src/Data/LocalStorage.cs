/*
 * Keeps a local SQLite cache of the app's models through a sqlite-net connection inherited from
 * the base class. The static CURRENT_DBINFO gives the base class the file name and schema version.
 * OnCreate builds the full schema, and OnUpdate applies cumulative migration steps to an older
 * one. Each accessor that touches Connection, apart from those two schema hooks, wraps its call in
 * the static lock. Most accessors are plain insert-or-replace, lookup and delete calls per model.
 * GetNearGeoContents is the exception: it loads rows and then filters them in memory by
 * great-circle distance.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using SQLite;
using GartaTo.Models;
using GartaTo.Commons.Logic;
using static GartaTo.Commons.Logic.DataProvider;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// Set methods use InsertOrReplace, so a row whose primary key already exists is overwritten
    /// whole, not merged. Get-by-id methods return null when no row matches.
    /// </summary>
    public class LocalStorage : ILocalStorage
    {
        /// <summary>
        /// Holds the database file name and schema version 8. OnCreate stores this same instance as
        /// the DbInfo row. The last migration step in OnUpdate is oldVersion &lt; 8, so raising
        /// this version needs a matching new step there.
        /// </summary>
        private static ILocalStorage.DbInfo CURRENT_DBINFO = new ILocalStorage.DbInfo ("gartato.db", 8);

        /// <summary>
        /// This lock is static, so every LocalStorage instance shares one connection lock. Monitor
        /// locks are reentrant, which lets methods such as GetNearGeoContents call other locked
        /// methods without deadlocking.
        /// </summary>
        static object locker = new object();

        /// <summary>
        /// Hands the shared DbInfo to the base constructor, which therefore knows the target
        /// version before any schema hook runs.
        /// </summary>
        public LocalStorage (ISQLite sqlite):base(sqlite, CURRENT_DBINFO) {
        }
        #region Database Managemenet
        /// <summary>
        /// Builds every table from the current model mappings, so a fresh database already has all
        /// the columns that OnUpdate adds by ALTER TABLE.
        /// </summary>
        protected override void OnCreate(SQLite.SQLiteConnection connection)
        {
            // The DbInfo table is created and stamped with CURRENT_DBINFO before the model tables,
            // so the stored version reflects the schema being built.
            Connection.CreateTable<ILocalStorage.DbInfo>();
            Connection.Insert(CURRENT_DBINFO);
            Connection.CreateTable<GartaTo.Models.User>();
            Connection.CreateTable<GartaTo.Models.User.Account>();
            Connection.CreateTable<GartaTo.Models.FavoriteContent>();
            Connection.CreateTable<GartaTo.Models.LikedContent>();
            Connection.CreateTable<GartaTo.Models.GeoContent>();
            Connection.CreateTable<GartaTo.Models.InfoContent>();
            Connection.CreateTable<GartaTo.Models.AppSkin>();
            Connection.CreateTable<GartaTo.Models.ContentGroup>();
            Connection.CreateTable<GartaTo.Models.ContentReview>();
            Connection.CreateTable<GartaTo.Models.Marker>();
            Connection.CreateTable<GartaTo.Models.MarkerPattern>();
            Connection.CreateTable<GartaTo.Models.Brand>();
            Connection.CreateTable<GartaTo.Models.DeviceRegistration> ();
        }
        /// <summary>
        /// Each block tests oldVersion &lt; N independently, so the steps run cumulatively. For
        /// example, oldVersion 3 skips the first three blocks and then runs the &lt;4, &lt;5,
        /// &lt;6, &lt;7 and &lt;8 blocks in order, so the order of the blocks matters.
        /// </summary>
        protected override void OnUpdate(SQLite.SQLiteConnection connection, int oldVersion, int newVersion)
        {
            // A database with no recorded version gets the base tables and the DbInfo row here.
            // The later blocks still run for it.
            if (oldVersion < 1)
            {
                Connection.CreateTable<ILocalStorage.DbInfo>();
                Connection.CreateTable<GartaTo.Models.FavoriteContent>();
                Connection.CreateTable<GartaTo.Models.LikedContent>();
                Connection.CreateTable<GartaTo.Models.GeoContent>();
                Connection.CreateTable<GartaTo.Models.InfoContent>();
                Connection.Insert(CURRENT_DBINFO);
            }
            if (oldVersion < 2)
            {
                Connection.CreateTable<GartaTo.Models.AppSkin>();
                // The ALTER statements run only when the table came from an earlier version. When
                // oldVersion is 0, the tables were just created from the current mapping and
                // already hold these columns, so adding them again would fail.
                if (oldVersion >= 1)
                {
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN AdminId INTEGER");
                    // Rows that existed before the column was added are all backfilled with the
                    // same fixed AdminId value.
                    Connection.Execute("UPDATE InfoContent SET AdminId=86");
                    Connection.Execute("ALTER TABLE GeoContent ADD COLUMN AdminId INTEGER");
                    Connection.Execute("UPDATE GeoContent SET AdminId=86");
                } 
            }
            if (oldVersion < 3)
            {
                Connection.CreateTable<GartaTo.Models.ContentGroup>();
                Connection.CreateTable<GartaTo.Models.ContentReview>();
                Connection.CreateTable<GartaTo.Models.Marker>();
                if (oldVersion >= 1)
                {
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN ReviewsCount INTEGER");
                    // ReviewsRating is declared NUMERIC so it can hold fractional ratings, while
                    // ReviewsCount is INTEGER.
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN ReviewsRating NUMERIC");
                }
            }
            if (oldVersion < 4)
            {
                if (oldVersion >= 1)
                {
                    // No type is given for this column; SQLite accepts a column without a declared
                    // type.
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN AuthorName");
                }
            }
            if (oldVersion < 5)
            {
                if (oldVersion >= 1)
                {
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN AuthorId INTEGER");
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN GenresList");
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN GroupId INTEGER");
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN SkinId INTEGER");
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN ContentView INTEGER");
                    Connection.Execute("ALTER TABLE FavoriteContent ADD COLUMN Price NUMERIC");
                }
            }
            if (oldVersion < 6)
            {
                Connection.CreateTable<GartaTo.Models.MarkerPattern>();
                Connection.CreateTable<GartaTo.Models.Brand>();
                // Marker only exists from version 3 on, so its ALTER statements are guarded by >=
                // 3. Tables created at an earlier step already came from the current mapping.
                if (oldVersion >= 3)
                {
                    Connection.Execute("ALTER TABLE Marker ADD COLUMN ArLogoEnabled INTEGER");
                    Connection.Execute("ALTER TABLE Marker ADD COLUMN UpdateDate Date");
                }
                if (oldVersion >= 1)
                {
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN VideoUrl");
                    Connection.Execute("ALTER TABLE InfoContent ADD COLUMN AudioUrl");
                }
            }
            if (oldVersion < 7)
            {
                Connection.CreateTable<GartaTo.Models.DeviceRegistration>();
            }
			if (oldVersion < 8)
			{
				// This step has no oldVersion guard, so it also runs when oldVersion is 0.
				Connection.Execute("ALTER TABLE User ADD COLUMN Username");
			}
        }
        #endregion
        #region User
        internal void SetUser (GartaTo.Models.User user)
        {
            lock (locker) {
                Connection.InsertOrReplace (user);
            }
        }
        /// <summary>
        /// Reads the whole User table and returns its first row, or null when the table is empty.
        /// </summary>
        internal GartaTo.Models.User GetUser()
        {
            lock (locker) {
                var l = (Connection.Table<GartaTo.Models.User>()).ToList ();
                return (l.Count > 0) ? l[0] : null;
            }
        }
        /// <summary>
        /// Clears every account row and every user row, not just the current user's.
        /// </summary>
        internal void DeleteUser ()
        {
            lock (locker) {
                Connection.DeleteAll <GartaTo.Models.User.Account> ();
                Connection.DeleteAll <GartaTo.Models.User> ();
            }
        }
        #endregion
        #region User.Account
        internal void SetAccount (GartaTo.Models.User.Account account)
        {
            lock (locker) {
                Connection.InsertOrReplace (account);
            }
        }
        internal GartaTo.Models.User.Account GetAccount (string accountId)
        {
            lock (locker) {
                // The account id is compared as a string here.
                return Connection.Table<GartaTo.Models.User.Account>().FirstOrDefault (v => v.Id == accountId);
            }
        }
        internal List<GartaTo.Models.User.Account> GetAccounts() 
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.User.Account>().ToList();
            }
        }
        internal void DeleteAccount (int accountId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.User.Account> (accountId);
            }
        }
        #endregion
        #region PushMessage
        internal void SetPushMessage (GartaTo.Models.PushMessage msg)
        {
            lock (locker) {
                Connection.InsertOrReplace (msg);
            }
        }
        internal GartaTo.Models.PushMessage GetPushMessage (int msgId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.PushMessage>().FirstOrDefault (v => v.Id == msgId);
            }
        }
        internal List<GartaTo.Models.PushMessage> GetPushMessages ()
        {
            lock (locker) {
                // Returns messages ordered newest first by Date.
                return Connection.Table<GartaTo.Models.PushMessage>().OrderByDescending(c => c.Date).ToList();
            }
        }
        internal void DeletePushMessage (int msgId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.PushMessage> (msgId);
            }
        }
        #endregion
        #region InfoContent
        internal void SetInfoContent (GartaTo.Models.InfoContent obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        internal GartaTo.Models.InfoContent GetInfoContent (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.InfoContent>().FirstOrDefault (v => v.Id == objId);
            }
        }
        /// <summary>
        /// Each active filter adds an AND condition, and a zero or negative number leaves that
        /// filter off. For example, ContentsView 2 with ContentsAuthorId 0 returns only rows whose
        /// ContentView is 2. The query is translated and run at ToList.
        /// </summary>
        internal List<GartaTo.Models.InfoContent> GetInfoContents (InfoContentsDataFilters filters, int userId) 
        {
            lock (locker) {
                var t = Connection.Table<GartaTo.Models.InfoContent>();
                if (filters.ContentsView > 0)
                    t = t.Where(v => v.ContentView == filters.ContentsView);
                if (filters.ContentsAuthorId > 0)
                    t = t.Where(v => v.AuthorId == filters.ContentsAuthorId);
                if (filters.OnlyLoggedUserContents)
                    t = t.Where(v => v.OwnerId == userId);
                return t.ToList();
            }
        }
        internal void DeleteInfoContent (int objId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.InfoContent> (objId);
            }
        }
        #endregion
        #region ContentReview
        internal void SetContentReview (GartaTo.Models.ContentReview obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        internal GartaTo.Models.ContentReview GetContentReview (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.ContentReview>().FirstOrDefault (v => v.Id == objId);
            }
        }
        internal List<GartaTo.Models.ContentReview> GetContentReviews (int contentId)
        {
            lock (locker) {
                // Returns every review whose ContentId matches the given content, or an empty
                // list.
                return Connection.Table<GartaTo.Models.ContentReview>().Where (v => v.ContentId == contentId).ToList();
            }
        }
        internal void DeleteContentReview (int objId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.ContentReview> (objId);
            }
        }
        #endregion
        #region AppSkin
        internal void SetAppSkin (GartaTo.Models.AppSkin obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        internal GartaTo.Models.AppSkin GetAppSkin (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.AppSkin>().FirstOrDefault (v => v.Id == objId);
            }
        }
        internal List<GartaTo.Models.AppSkin> GetAppSkins ()
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.AppSkin>().ToList();
            }
        }
        internal void DeleteAppSkin (int objId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.AppSkin> (objId);
            }
        }
        #endregion
        #region Brand
        internal void SetBrand (GartaTo.Models.Brand obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        internal GartaTo.Models.Brand GetBrand (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.Brand>().FirstOrDefault (v => v.Id == objId);
            }
        }
        #endregion
        #region Marker
        internal void SetMarker (GartaTo.Models.Marker obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        internal GartaTo.Models.Marker GetMarker (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.Marker>().FirstOrDefault (v => v.Id == objId);
            }
        }
        internal GartaTo.Models.Marker GetMarker (string crsId)
        {
            lock (locker) {
                // Looks a marker up by CrsId instead of primary key and returns the first match or
                // null.
                return Connection.Table<GartaTo.Models.Marker>().FirstOrDefault (v => v.CrsId == crsId);
            }
        }
        internal void DeleteMarker (int objId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.Marker> (objId);
            }
        }
        /// <summary>
        /// Several markers may link to the same content; this returns the first in table order, or
        /// null when none do.
        /// </summary>
        internal GartaTo.Models.Marker GetMarkerFromContentId(int contentId)
        {
            lock (locker) {
                var l = Connection.Table<GartaTo.Models.Marker> ().Where(v => v.LinkedContentId == contentId).ToList();
                return (l.Count > 0) ? l[0] : null;
            }
        }
        internal List<GartaTo.Models.Marker> GetMarkers()
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.Marker>().ToList();
            }
        }
        #endregion
        #region Marker Pattern
        internal void SetMarkerPattern (GartaTo.Models.MarkerPattern obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        internal GartaTo.Models.MarkerPattern GetMarkerPattern (int markerId, int patternCode)
        {
            lock (locker) {
                // Matches on both MarkerId and PatternCode, so a marker can have one pattern per
                // code.
                return Connection.Table<GartaTo.Models.MarkerPattern>().FirstOrDefault (v => v.MarkerId == markerId && v.PatternCode == patternCode);
            }
        }
        #endregion
        #region ContentGroup
        internal void SetContentGroup (GartaTo.Models.ContentGroup obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        internal GartaTo.Models.ContentGroup GetContentGroup (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.ContentGroup>().FirstOrDefault (v => v.Id == objId);
            }
        }
        internal void DeleteContentGroup (int objId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.ContentGroup> (objId);
            }
        }
        #endregion
        #region FavoriteContent
        internal void SetFavoriteContent (GartaTo.Models.FavoriteContent obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        /// <summary>
        /// UpdateAll writes each item by primary key inside a single transaction. Items whose key
        /// has no existing row are not inserted.
        /// </summary>
        internal void SetFavoriteContents (List<GartaTo.Models.FavoriteContent> obj)
        {
            lock (locker) {
                Connection.UpdateAll (obj, true);
            }
        }
        internal GartaTo.Models.FavoriteContent GetFavoriteContent (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.FavoriteContent>().FirstOrDefault (v => v.Id == objId);
            }
        }
        /// <summary>
        /// Rows flagged ToDelete are kept in the table but hidden here. GetFavoriteContentsToDelete
        /// returns them separately.
        /// </summary>
        internal List<GartaTo.Models.FavoriteContent> GetFavoriteContents() 
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.FavoriteContent>().Where (v => v.ToDelete==false).ToList();
            }
        }
        internal List<GartaTo.Models.FavoriteContent> GetFavoriteContentsToDelete () 
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.FavoriteContent>().Where (v => v.ToDelete==true).ToList();
            }
        }
        /// <summary>
        /// Filters only on ToUpdate, so a row flagged for both update and delete appears in this
        /// list and in the delete list.
        /// </summary>
        internal List<GartaTo.Models.FavoriteContent> GetFavoriteContentsToUpdate () 
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.FavoriteContent>().Where (v => v.ToUpdate==true).ToList();
            }
        }
        internal void DeleteFavoriteContent (int objId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.FavoriteContent> (objId);
            }
        }
        #endregion
        #region LikedContent
        internal void SetLikedContent (GartaTo.Models.LikedContent obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        /// <summary>
        /// Uses the same transactional UpdateAll as SetFavoriteContents, so only rows that already
        /// exist are changed.
        /// </summary>
        internal void SetLikedContents (List<GartaTo.Models.LikedContent> obj)
        {
            lock (locker) {
                Connection.UpdateAll (obj, true);
            }
        }
        internal GartaTo.Models.LikedContent GetLikedContent (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.LikedContent>().FirstOrDefault (v => v.Id == objId);
            }
        }
        internal List<GartaTo.Models.LikedContent> GetLikedContents() 
        {
            lock (locker) {
                // Hides rows flagged ToDelete, the same way GetFavoriteContents does.
                return Connection.Table<GartaTo.Models.LikedContent>().Where (v => v.ToDelete==false).ToList();
            }
        }
        internal List<GartaTo.Models.LikedContent> GetLikedContentsToDelete () 
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.LikedContent>().Where (v => v.ToDelete==true).ToList();
            }
        }
        internal List<GartaTo.Models.LikedContent> GetLikedContentsToUpdate () 
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.LikedContent>().Where (v => v.ToUpdate == true).ToList();
            }
        }
        internal void DeleteLikedContent (int objId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.LikedContent> (objId);
            }
        }
        #endregion
        #region GeoContent
        internal void SetGeoContent (GartaTo.Models.GeoContent obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        internal GartaTo.Models.GeoContent GetGeoContent (int objId)
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.GeoContent>().FirstOrDefault (v => v.Id==objId);
            }
        }
        /// <summary>
        /// A contentsView of zero or below returns every geo row unfiltered.
        /// </summary>
        internal List<GartaTo.Models.GeoContent> GetGeoContents(int contentsView)
        {
            lock (locker) {
                var t = Connection.Table<GartaTo.Models.GeoContent>();
                if (contentsView > 0)
                    t = t.Where(v => v.ContentView == contentsView);
                return t.ToList();
            }
        }
        /// <summary>
        /// Loads the view's rows through GetGeoContents, which takes the same lock again, and keeps
        /// those within the radius. The distance is computed in kilometres, so the radius is
        /// divided by 1000; a 500 m radius becomes 0.5 km.
        /// </summary>
        internal List<GartaTo.Models.GeoContent> GetNearGeoContents(GeoLocation userLocation, double radiusMeters, int contentsView)
        {
            lock (locker) {
			    var result = new List<GartaTo.Models.GeoContent>();
				var geoContents = GetGeoContents(contentsView);
                foreach (var geoContent in geoContents) {
					var distance = GetDistance(geoContent.Latitude, geoContent.Longitude, userLocation.Latitude, userLocation.Longitude, 'K');
					// The comparison is inclusive, so a point exactly on the radius is kept. A NaN
					// distance fails the comparison, so such a row is left out.
					if (distance <= ((radiusMeters/1000))) {
						result.Add(geoContent);
				    }
			    }
				return result;
            }
        }
        /// <summary>
        /// Uses the spherical law of cosines. The angle between the points comes back in degrees
        /// and is multiplied by 60 * 1.1515, about 69.09 statute miles per degree. For example,
        /// from (0, 0) to (0, 1) the angle is 1 degree, giving 69.09 miles, or about 111.19 km with
        /// 'K'.
        /// </summary>
        private double GetDistance(double lat1, double lon1, double lat2, double lon2, char unit) {
            var theta = lon1 - lon2;
            var dist = Math.Sin(Deg2rad(lat1)) * Math.Sin(Deg2rad(lat2)) + Math.Cos(Deg2rad(lat1)) * Math.Cos(Deg2rad(lat2)) * Math.Cos(Deg2rad(theta));
            // Math.Acos yields NaN for an argument outside [-1, 1].
            dist = Math.Acos(dist);
            dist = Rad2deg(dist);
            dist = dist * 60 * 1.1515;
            if (unit == 'K') {
                dist = dist * 1.609344;
            } else if (unit == 'N') {
                dist = dist * 0.8684;
                }
	        return (dist);
        }

        private double Deg2rad(double deg) 
        { 
	        return (deg * Math.PI / 180.0); 
        }

        private double Rad2deg(double rad) 
        { 
	        return (rad / Math.PI * 180.0); 
        }
        internal void DeleteGeoContent (int objId) 
        {
            lock (locker) {
                Connection.Delete <GartaTo.Models.GeoContent> (objId);
            }
        }
        #endregion

        #region DeviceRegistration

        internal void SetDeviceRegistration (GartaTo.Models.DeviceRegistration obj)
        {
            lock (locker) {
                Connection.InsertOrReplace (obj);
            }
        }
        /// <summary>
        /// Returns the first registration row, or null when none is stored.
        /// </summary>
        internal GartaTo.Models.DeviceRegistration GetDeviceRegistration ()
        {
            lock (locker) {
                return Connection.Table<GartaTo.Models.DeviceRegistration> ().FirstOrDefault ();
            }
        } 
        /// <summary>
        /// Removes every registration row.
        /// </summary>
        internal void DeleteDeviceRegistration ()
        {
            lock (locker) {
                Connection.DeleteAll <GartaTo.Models.DeviceRegistration> ();
            }
        }

        #endregion

        /// <summary>
        /// Builds SQL text that squares an expression by repeating it. For example, "x" becomes
        /// "((x) * (x))", so the expression is evaluated twice.
        /// </summary>
        private string SqlPow (string sql)
        {
            return String.Format ("(({0}) * ({0}))", sql); 
        }
        private string SqlSqrt (string sql)
        {
            return String.Format ("(({0}) / ({0}))", sql); 
        }
        /// <summary>
        /// ToString follows the current culture. Replacing a decimal comma with a dot gives a SQL
        /// numeric literal; for example, "1,5" becomes "1.5".
        /// </summary>
        private string SqlFloat (float num)
        {
            return num.ToString ().Replace (",", ".");
        }
        /// <summary>
        /// Same conversion as SqlFloat, for double values.
        /// </summary>
        private string SqlDouble (double num)
        {
            return num.ToString ().Replace (",", ".");
        }
    }
}
