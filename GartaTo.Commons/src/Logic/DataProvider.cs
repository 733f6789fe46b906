/*
 * Mediates every read and write of app data between a local SQLite-backed store and a remote cloud
 * service, covering users, favorites, likes, geo and info contents, reviews, markers and congress
 * data. Reads take a DataSearchMode: the local store answers Offline requests, FirstOffline asks
 * the cloud only when the local lookup yields null and a connection exists, and FirstOnline
 * prefers the cloud when online. Cloud results are written back into local storage so later
 * offline calls can reuse them. Favorite and like changes that cannot reach the cloud are stored
 * with ToUpdate or ToDelete flags, which SyncUserData later pushes. The logged user and fetched
 * info contents are cached in fields for the life of the instance.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Diagnostics;
using Newtonsoft.Json;
using DraneTix.WebService;

namespace GartaTo.Commons.Logic
{
    #region DATAPROVIDER
    ///<summary>
    ///A DataProvider is meant to manage the single data sources (cloud and local). You can get, set, update and delete the
    ///elements of the application at cloud or local level (or both).
    ///</summary>
    ///<remarks>
    ///Most of the methods is implemented in an asynchronous way, meaning that there will be no time
    ///problems to use wait from the caller function.
    ///</remarks>
    public class DataProvider : IDataProvider
    {
        /// <summary>
        /// Local store built on the given SQLite handle; offline reads come from here and cloud
        /// results are copied into it.
        /// </summary>
        Data.LocalStorage _localStorage;
        /// <summary>
        /// Remote service built with the cloud listener; its failures surface as exceptions, which
        /// most callers here catch and log.
        /// </summary>
        Data.CloudService _cloud;
        /// <summary>
        /// Logged user cache, loaded lazily from local storage and reset to null only by
        /// LogoutUser; while it stays null, each access queries storage again.
        /// </summary>
        GartaTo.Models.User _loggedUser;
        /// <summary>
        /// Per-instance cache of info content data keyed by content id, filled only by
        /// GetInfoContentData; nothing here removes entries, so the first result found for an id is
        /// returned for the rest of the instance's life.
        /// </summary>
        Dictionary<int, DataContracts.App.InfoContentData> _cachedContents;
        /// <summary>
        /// The connection listener goes to the base type, which provides the ConnectionListener
        /// used below to decide between cloud and local paths.
        /// </summary>
        public DataProvider(Data.ISQLite sqlite, Data.ICloudServiceListener cloudListener, IConnectionListener connectionListener)
            : base(connectionListener)
        {
            _cloud = new Data.CloudService(cloudListener);
            _localStorage = new Data.LocalStorage(sqlite);
            _cachedContents = new Dictionary<int, DataContracts.App.InfoContentData>();
        }
        #region SAVE
        /// <summary>
        /// Only InfoContent instances are persisted; any other Content subtype is silently ignored.
        /// </summary>
        public override void SaveMarkerContent(Models.Content content)
        {
            if (content is Models.InfoContent) _localStorage.SetInfoContent((Models.InfoContent)content);
        }
        public override void SaveMarkerContentGroup(Models.ContentGroup contentGroup)
        {
            _localStorage.SetContentGroup(contentGroup);
        }
        /// <summary>
        /// The cloud is contacted only when no registration is stored or the stored one belongs to
        /// another username. The local record is replaced only after the cloud call succeeds, so a
        /// failure leaves the old state and the next call tries again.
        /// </summary>
        public async Task CheckDeviceRegistrationToPushNotifications(Models.DeviceRegistration deviceRegistration)
        {
            Models.DeviceRegistration localRegistration = _localStorage.GetDeviceRegistration();
            if (localRegistration == null || localRegistration.Username != deviceRegistration.Username)
            {
                try
                {
                    //send to server tha device registration to push notifications in order to receive silent push notifications
                    await _cloud.RegisterDeviceToPushNotifications(deviceRegistration);
                    // The previous registration is removed only once the server has accepted the
                    // new one.
                    if (localRegistration != null) _localStorage.DeleteDeviceRegistration();
                    _localStorage.SetDeviceRegistration(deviceRegistration);
                }
                catch (Exception ee)
                {
                    Debug.WriteLine("RegisterDeviceToPushNotifications ERROR: " + ee.Message);
                    //if there is an issue, retry at next app launch
                }
            }
        }
        #endregion

        #region USER-AUTHENTICATION
        /// <summary>
        /// Outcome of AuthenticateUser: Success or UserUnknown follow the service's Success flag,
        /// and Error is returned when the cloud call throws.
        /// </summary>
        public enum AuthenticationResult
        {
            Success,
            UserUnknown,
            PasswordExpired,
            Error
        }
        /// <summary>
        /// Lookup strategy for the read methods; each method applies it slightly differently,
        /// notably in what happens when FirstOnline is used without a connection.
        /// </summary>
        public enum DataSearchMode
        {
            Offline,
            FirstOffline,
            FirstOnline
        }
        /// <summary>
        /// On success, the response Data is parsed as an AuthenticationResponse. If no user is
        /// stored yet, the given userInfo receives the server's UserId and becomes the stored user.
        /// If the account id is unknown locally, the account is stored as well. A user already
        /// stored is left untouched.
        /// </summary>
        public async Task<AuthenticationResult> AuthenticateUser(Models.User.Account account, Models.User userInfo)
        {
            Response wsResponse = null;
            AuthenticationResult result = AuthenticationResult.Error;
            try
            {
                wsResponse = await _cloud.AuthenticateUser(account, userInfo);
                // Any response with Success false is reported as UserUnknown; no finer reason is
                // taken from the response.
                if (wsResponse.Result.Success == false) result = AuthenticationResult.UserUnknown;
                else result = AuthenticationResult.Success;
            }
            catch (Exception)
            {
                result = AuthenticationResult.Error;
            }
            if (result == AuthenticationResult.Success)
            {
                // This parsing sits outside the try block, so a malformed Data payload throws to
                // the caller instead of yielding Error.
                DataContracts.App.AuthenticationResponse authResponse = JsonConvert.DeserializeObject<DataContracts.App.AuthenticationResponse>(wsResponse.Data.ToString());
                Models.User localUser = GetLoggedUser();
                // When a user is already stored, userInfo and the returned UserId are not applied
                // to it.
                if (localUser == null)
                {
                    localUser = userInfo;
                    localUser.Id = authResponse.UserId;
                    _localStorage.SetUser(localUser);
                }

                Models.User.Account localAccount = _localStorage.GetAccount(account.Id);
                if (localAccount == null) _localStorage.SetAccount(account);
            }
            return result;
        }
        #endregion

        #region CUSTOMER-AREA
        /// <summary>
        /// Returns null when nothing is stored; once a user is found, later calls reuse it without
        /// touching storage.
        /// </summary>
        public Models.User GetLoggedUser()
        {
            if (_loggedUser == null) _loggedUser = _localStorage.GetUser();
            return _loggedUser;
        }
        /// <summary>
        /// Only the user record and its cache are removed; stored accounts, favorites and likes
        /// remain.
        /// </summary>
        public void LogoutUser()
        {
            _localStorage.DeleteUser();
            _loggedUser = null;
        }
        public List<Models.User.Account> GetLoggedUserAccounts()
        {
            return _localStorage.GetAccounts();
        }
        public Models.FavoriteContent GetFavoriteContent(int contentId)
        {
            return _localStorage.GetFavoriteContent(contentId);
        }
        public List<Models.FavoriteContent> GetFavoriteContents()
        {
            return _localStorage.GetFavoriteContents();
        }
        /// <summary>
        /// Does nothing when the content has a non-zero Id that already exists locally. If a user
        /// is logged in and online, the favorite is sent to the cloud, and a failure sets ToUpdate.
        /// If the user is logged in but offline, ToUpdate is set directly. With no user, the
        /// favorite is only stored locally and its flag is left untouched. The skin, when given, is
        /// stored next to it.
        /// </summary>
        public async Task SaveFavoriteContent(Models.FavoriteContent content, Models.AppSkin contentSkin)
        {
            // An Id of 0 always counts as new and is sent to the cloud with that id.
            if (content.Id == 0 || _localStorage.GetFavoriteContent(content.Id) == null)
            {
                //check cloud only if the content is new or not existing
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try
                    {
                        DataContracts.App.ContentRequest request = new DataContracts.App.ContentRequest(GetLoggedUser().Id);
                        request.AddFavoriteContent(new Models.BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.SaveUserContents(request);
                    }
                    catch (Exception)
                    {
                        // Marks the favorite so SyncUserData resends it on the next sync.
                        content.ToUpdate = true;
                    }
                }
                else if (GetLoggedUser() != null) content.ToUpdate = true;
                // Every content that passes the guard reaches local storage, whether or not the
                // cloud call succeeded.
                _localStorage.SetFavoriteContent(content);
                if (contentSkin != null) _localStorage.SetAppSkin(contentSkin);
            }
        }

        /// <summary>
        /// Applies only to a positive Id already stored locally. After a successful cloud removal,
        /// or when no user is logged in, the row is deleted at once. If the cloud call fails or the
        /// device is offline while a user is logged in, the row is kept with ToDelete so
        /// SyncUserData can remove it later.
        /// </summary>
        public async Task RemoveFavoriteContent(Models.FavoriteContent content)
        {
            if (content.Id > 0 && _localStorage.GetFavoriteContent(content.Id) != null)
            {
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try
                    {
                        DataContracts.App.ContentRequest request = new DataContracts.App.ContentRequest(GetLoggedUser().Id);
                        request.AddFavoriteContent(new Models.BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.RemoveUserContents(request);
                    }
                    catch (Exception)
                    {
                        content.ToDelete = true;
                        _localStorage.SetFavoriteContent(content);
                    }
                }
                else if (GetLoggedUser() != null)
                {
                    content.ToDelete = true;
                    _localStorage.SetFavoriteContent(content);
                }
                // ToDelete decides the outcome here: when it is set, the row stays as a pending
                // deletion instead of being removed.
                if (!content.ToDelete) _localStorage.DeleteFavoriteContent(content.Id);
            }
        }
        /// <summary>
        /// Rows that are pending deletion count as not liked; for example, a stored like with
        /// ToDelete true returns false.
        /// </summary>
        public bool IsLikedContent(int contentId)
        {
            Models.LikedContent content = _localStorage.GetLikedContent(contentId);
            return content != null && content.ToDelete == false;
        }
        public List<Models.LikedContent> GetLikedContents()
        {
            return _localStorage.GetLikedContents();
        }
        /// <summary>
        /// Follows the same rules as SaveFavoriteContent: skipped if already stored, sent to the
        /// cloud when possible, and otherwise flagged ToUpdate when a user is logged in. It always
        /// stores the like locally once the guard passes.
        /// </summary>
        public async Task SaveLikedContent(Models.LikedContent content)
        {
            if (content.Id == 0 || _localStorage.GetLikedContent(content.Id) == null)
            {
                //check cloud only if the content is new or not existing
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try
                    {
                        DataContracts.App.ContentRequest request = new DataContracts.App.ContentRequest(GetLoggedUser().Id);
                        request.AddLikedContent(new Models.BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.SaveUserContents(request);
                    }
                    catch (Exception)
                    {
                        content.ToUpdate = true;
                    }
                }
                else if (GetLoggedUser() != null) content.ToUpdate = true;
                _localStorage.SetLikedContent(content);
            }
        }

        /// <summary>
        /// Follows the same rules as RemoveFavoriteContent: deleted locally after a cloud success
        /// or when no user exists, and kept with ToDelete when a logged-in user's cloud call fails
        /// or the device is offline.
        /// </summary>
        public async Task RemoveLikedContent(Models.LikedContent content)
        {
            if (content.Id > 0 && _localStorage.GetLikedContent(content.Id) != null)
            {
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try
                    {
                        DataContracts.App.ContentRequest request = new DataContracts.App.ContentRequest(GetLoggedUser().Id);
                        request.AddLikedContent(new Models.BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.RemoveUserContents(request);
                    }
                    catch (Exception)
                    {
                        content.ToDelete = true;
                        _localStorage.SetLikedContent(content);
                    }
                }
                else if (GetLoggedUser() != null)
                {
                    content.ToDelete = true;
                    _localStorage.SetLikedContent(content);
                }
                if (!content.ToDelete) _localStorage.DeleteLikedContent(content.Id);
            }
        }

        /// <summary>
        /// Runs in two phases: first it pushes all rows flagged ToUpdate, then it removes all rows
        /// flagged ToDelete. It requires a non-null ConnectionListener and a logged user.
        /// Exceptions are not caught here, so a failing cloud call propagates to the caller before
        /// local storage is rewritten, and the flags stay set for the next run.
        /// </summary>
        public async Task SyncUserData()
        {
            if (ConnectionListener.IsInternetConnectionAvailable())
            {
                DataContracts.App.ContentRequest request = new DataContracts.App.ContentRequest(GetLoggedUser().Id);
                //update changes
                List<Models.FavoriteContent> favorites = _localStorage.GetFavoriteContentsToUpdate();
                foreach (Models.FavoriteContent content in favorites)
                {
                    // The flag is cleared in memory so that SetFavoriteContents below persists the
                    // row as synced, but only once the cloud call has returned.
                    content.ToUpdate = false;
                    request.AddFavoriteContent(new Models.BaseContent(content.Id, content.ContentType, content.ContentView));
                }
                List<Models.LikedContent> likeds = _localStorage.GetLikedContentsToUpdate();
                foreach (Models.LikedContent content in likeds)
                {
                    content.ToUpdate = false;
                    request.AddLikedContent(new Models.BaseContent(content.Id, content.ContentType, content.ContentView));
                }
                // No cloud call is made when nothing is pending.
                if (favorites.Count > 0 || likeds.Count > 0)
                {
                    await _cloud.SaveUserContents(request);
                    _localStorage.SetFavoriteContents(favorites);
                    _localStorage.SetLikedContents(likeds);
                }

                //update deleted contents
                request = new DataContracts.App.ContentRequest(GetLoggedUser().Id);
                // A fresh request is built above so that deletions are not mixed with the saves
                // just sent.
                favorites = _localStorage.GetFavoriteContentsToDelete();
                foreach (Models.FavoriteContent content in favorites)
                {
                    content.ToDelete = false;
                    request.AddFavoriteContent(new Models.BaseContent(content.Id, content.ContentType, content.ContentView));
                }
                likeds = _localStorage.GetLikedContentsToDelete();
                foreach (Models.LikedContent content in likeds)
                {
                    content.ToDelete = false;
                    request.AddLikedContent(new Models.BaseContent(content.Id, content.ContentType, content.ContentView));
                }
                if (favorites.Count > 0 || likeds.Count > 0)
                {
                    // Local rows are deleted only after the cloud removal returns; clearing
                    // ToDelete above does not reach storage because the rows are removed.
                    await _cloud.RemoveUserContents(request);
                    favorites.ForEach(content => _localStorage.DeleteFavoriteContent(content.Id));
                    likeds.ForEach(content => _localStorage.DeleteLikedContent(content.Id));
                }
            }
        }

        #endregion

        #region NEAR-CONTENTS
        /// <summary>
        /// When online, the cloud is queried for info contents near the location. Each result is
        /// stored locally as an InfoContent, with its skin if present and a GeoContent copy, so
        /// offline calls can later query by location. When offline, the local geo query answers,
        /// and onlyLoggedUserContents is not applied there. Errors are logged, and the contents
        /// collected so far are returned.
        /// </summary>
        public async Task<List<Models.GeoContent>> GetNearGeoContents(Models.GeoLocation userLocation, bool onlyLoggedUserContents, double radius, int contentsView)
        {
            //get infocontents, may be used to get the markers inside the nearby geocontents
            List<Models.GeoContent> geoContents = new List<Models.GeoContent>();
            try
            {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    // ownerId stays 0 when results are not restricted to the logged user.
                    int ownerId = 0;
                    if (onlyLoggedUserContents)
                    {
                        // Lazily loads the user the same way GetLoggedUser does; with no stored
                        // user, an empty list is returned without contacting the cloud.
                        if (_loggedUser == null) _loggedUser = _localStorage.GetUser();
                        if (_loggedUser != null) ownerId = _loggedUser.Id;
                        else return geoContents;//return an empty list
                    }
                    List<DataContracts.App.InfoContentData> infoContentsData = await _cloud.GetNearInfoContents(userLocation, ownerId, radius, contentsView);
                    geoContents = new List<Models.GeoContent>();
                    foreach (DataContracts.App.InfoContentData contentData in infoContentsData)
                    {
                        _localStorage.SetInfoContent(contentData.Content);
                        if (contentData.Skin != null) _localStorage.SetAppSkin(contentData.Skin);
                        // The GeoContent copy is what the offline branch's GetNearGeoContents
                        // reads back.
                        _localStorage.SetGeoContent(contentData.Content.CopyToGeoContent());
                        geoContents.Add(contentData.Content);
                    }
                }
                else
                {
                    //get from local storage
                    geoContents = _localStorage.GetNearGeoContents(userLocation, radius, contentsView);
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetNearGeoContents] error: " + ee.Message + ee.StackTrace);
            }
            return geoContents;
        }
        #endregion

        #region CONTENTS
        /// <summary>
        /// Immutable carrier for the DataSearchMode passed to the read methods.
        /// </summary>
        public class SearchDataOptions
        {
            DataSearchMode _searchMode;
            public DataSearchMode SearchMode
            {
                get { return _searchMode; }
            }
            public SearchDataOptions(DataSearchMode searchMode)
            {
                _searchMode = searchMode;
            }
        }
        /// <summary>
        /// Adds view, author and user-only filters; the whole object is handed unchanged to both
        /// local storage and the cloud.
        /// </summary>
        public class InfoContentsDataFilters : SearchDataOptions
        {
            int _contentsView;
            int _contentsAuthorId;
            bool _onlyLoggedUserContents;
            public int ContentsView
            {
                get { return _contentsView; }
            }
            public int ContentsAuthorId
            {
                get { return _contentsAuthorId; }
            }
            public bool OnlyLoggedUserContents
            {
                get { return _onlyLoggedUserContents; }
            }
            public InfoContentsDataFilters(int contentsView, int contentsAuthorId, bool onlyLoggedUserContents, DataProvider.DataSearchMode searchMode)
                : base(searchMode)
            {
                _contentsView = contentsView;
                _contentsAuthorId = contentsAuthorId;
                _onlyLoggedUserContents = onlyLoggedUserContents;
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when nothing matches locally; that null is what
        /// sends FirstOffline on to the cloud in GetInfoContentsData.
        /// </summary>
        private List<DataContracts.App.InfoContentData> GetLocalInfoContentsData(InfoContentsDataFilters filters, int ownerId)
        {
            List<DataContracts.App.InfoContentData> infoContentsData = null;
            List<Models.InfoContent> infoContents = _localStorage.GetInfoContents(filters, ownerId);
            if (infoContents != null && infoContents.Count > 0)
            {
                infoContentsData = new List<DataContracts.App.InfoContentData>(infoContents.Count);
                foreach (Models.InfoContent content in infoContents) infoContentsData.Add(GetLocalInfoContentData(content));
            }
            return infoContentsData;
        }

        /// <summary>
        /// If user-only contents are requested and no user is stored, an empty list is returned
        /// immediately. Offline and FirstOffline read locally first, which can turn the result into
        /// null. FirstOffline then asks the cloud only if that result is null, while FirstOnline
        /// asks whenever a connection exists. Without a connection, FirstOnline returns an empty
        /// list.
        /// </summary>
        public async Task<List<DataContracts.App.InfoContentData>> GetInfoContentsData(InfoContentsDataFilters filters)
        {
            //get the user
            List<DataContracts.App.InfoContentData> contentsData = new List<DataContracts.App.InfoContentData>();
            
            int ownerId = 0;
            if (filters.OnlyLoggedUserContents)
            {
                if (_loggedUser == null) _loggedUser = _localStorage.GetUser();
                if (_loggedUser != null) ownerId = _loggedUser.Id;
                else return contentsData;//return an empty list
            }
            try
            {
                if (filters.SearchMode == DataSearchMode.Offline || filters.SearchMode == DataSearchMode.FirstOffline)
                    contentsData = GetLocalInfoContentsData(filters, ownerId);
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    // Example: with FirstOffline and no matching local rows, contentsData is null,
                    // so the cloud is queried.
                    if (filters.SearchMode == DataProvider.DataSearchMode.FirstOnline || (contentsData == null && filters.SearchMode == DataProvider.DataSearchMode.FirstOffline))
                    {
                        bool cloudCallSuccess = false;
                        try
                        {
                            contentsData = await _cloud.GetInfoContentsData(filters, ownerId);
                            cloudCallSuccess = true;
                        }
                        catch (Exception ee)
                        {
                            Debug.WriteLine("[_cloud.GetInfoContentsData] error: " + ee.Message + ee.StackTrace);
                            // Only FirstOnline falls back to local rows here; FirstOffline already
                            // found nothing locally, so its result stays null.
                            if (filters.SearchMode == DataSearchMode.FirstOnline) contentsData = GetLocalInfoContentsData(filters, ownerId);
                        }
                        // The flag keeps locally read fallback data from being written back to
                        // storage as if it came from the cloud.
                        if (cloudCallSuccess && contentsData != null)
                        {
                            foreach (DataContracts.App.InfoContentData contentData in contentsData) SaveLocalInfoContentData(contentData);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetInfoContentsData] error: " + ee.Message + ee.StackTrace);
            }
            return contentsData;
        }
        /// <summary>
        /// Uses the same mode rules as GetInfoContentsData, but FirstOffline consults the cloud
        /// only when local storage returns null. A cloud failure has no local fallback: the outer
        /// catch logs it, and the current value (null for FirstOnline) is returned.
        /// </summary>
        public async Task<List<Models.ContentReview>> GetContentReviews(int contentId, SearchDataOptions filters)
        {
            List<Models.ContentReview> reviews = null;
            try
            {
                if (filters.SearchMode == DataProvider.DataSearchMode.Offline || filters.SearchMode == DataProvider.DataSearchMode.FirstOffline)
                {
                    reviews = _localStorage.GetContentReviews(contentId);
                }
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (filters.SearchMode == DataProvider.DataSearchMode.FirstOnline || (reviews == null && filters.SearchMode == DataProvider.DataSearchMode.FirstOffline))
                    {
                        reviews = await _cloud.GetContentReviews(contentId);
                        if (reviews != null)
                        {
                            foreach (Models.ContentReview review in reviews) _localStorage.SetContentReview(review);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetContentReviews] error: " + ee.Message + ee.StackTrace);
            }
            return reviews;
        }
        /// <summary>
        /// Ignores any search mode. When online it always asks the cloud and caches the result;
        /// when offline it looks up only reviewId locally. A cloud failure returns null instead of
        /// the local copy.
        /// </summary>
        public async Task<Models.ContentReview> GetContentReview(int contentId, int reviewId)
        {
            Models.ContentReview review = null;
            try
            {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    review = await _cloud.GetContentReview(contentId, reviewId);
                    if (review != null) _localStorage.SetContentReview(review);
                }
                else
                {
                    review = _localStorage.GetContentReview(reviewId);
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetInfoContent] error: " + ee.Message + ee.StackTrace);
            }
            return review;
        }
        /// <summary>
        /// Null content gives null. The skin is resolved among all stored skins, and the group is
        /// loaded only when GroupId is positive.
        /// </summary>
        private DataContracts.App.InfoContentData GetLocalInfoContentData(Models.InfoContent content)
        {
            if (content == null) return null;
            Models.ContentGroup contentGroup = null;
            Models.AppSkin skin = content.FindSkin(_localStorage.GetAppSkins());
            if (content.GroupId > 0) contentGroup = _localStorage.GetContentGroup(content.GroupId);
            return new DataContracts.App.InfoContentData(content, skin, contentGroup);
        }
        /// <summary>
        /// The content is always stored, while its skin and group are stored only when present.
        /// </summary>
        private void SaveLocalInfoContentData(DataContracts.App.InfoContentData contentData)
        {
            _localStorage.SetInfoContent(contentData.Content);
            if (contentData.Skin != null) _localStorage.SetAppSkin(contentData.Skin);
            if (contentData.ContentGroup != null) _localStorage.SetContentGroup(contentData.ContentGroup);
        }

        /// <summary>
        /// The cache is checked before the mode or the connection, so an id found once is never
        /// fetched again. Both local and cloud results are cached, while a null result is not and
        /// is looked up again on the next call. Cloud failures fall back to local data only for
        /// FirstOnline.
        /// </summary>
        public async Task<DataContracts.App.InfoContentData> GetInfoContentData(int contentId, SearchDataOptions filters)
        {
            if (_cachedContents.ContainsKey(contentId)) return _cachedContents[contentId];
            DataContracts.App.InfoContentData contentData = null;
            try
            {
                if (filters.SearchMode == DataProvider.DataSearchMode.Offline || filters.SearchMode == DataProvider.DataSearchMode.FirstOffline)
                {
                    Models.InfoContent content = _localStorage.GetInfoContent(contentId);
                    contentData = GetLocalInfoContentData(content);
                }
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (filters.SearchMode == DataProvider.DataSearchMode.FirstOnline || (contentData == null && filters.SearchMode == DataProvider.DataSearchMode.FirstOffline))
                    {
                        bool cloudCallSuccess = false;
                        try
                        {
                            contentData = await _cloud.GetInfoContentData(contentId);
                            cloudCallSuccess = true;
                        }
                        catch (Exception ee)
                        {
                            Debug.WriteLine("[_cloud.GetInfoContentData] error: " + ee.Message + ee.StackTrace);
                            if (filters.SearchMode == DataSearchMode.FirstOnline)
                            {
                                Models.InfoContent content = _localStorage.GetInfoContent(contentId);
                                contentData = GetLocalInfoContentData(content);
                            }
                        }
                        if (cloudCallSuccess && contentData != null) SaveLocalInfoContentData(contentData);
                    }
                }
                // The cache key is the returned content's Id, and the ContainsKey check keeps Add
                // from throwing on a duplicate key.
                if (contentData != null && !_cachedContents.ContainsKey(contentData.Content.Id)) _cachedContents.Add(contentData.Content.Id, contentData);
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetInfoContent] error: " + ee.Message + ee.StackTrace);
            }
            return contentData;
        }
        public List<Models.AppSkin> GetLocalAppSkins()
        {
            return _localStorage.GetAppSkins();
        }
        /// <summary>
        /// The skin is looked up only among skins already stored locally.
        /// </summary>
        public Models.AppSkin GetContentSkin(Models.Content content)
        {
            return content.FindSkin(_localStorage.GetAppSkins());
        }
        #endregion
        #region MARKERS
        /// <summary>
        /// Resolves a stored marker by its CRS id, plus its pattern when patternCode is positive. A
        /// found pattern overrides the marker's brand and linked content: for example, a pattern
        /// with BrandId 7 yields brand 7 whatever the marker's brand is. The skin comes from the
        /// content if one exists, then from the pattern, then from the marker. An unknown marker
        /// gives null.
        /// </summary>
        private DataContracts.App.MarkerData GetLocalMarkerData(string crsMarkerId, int patternCode)
        {
            Models.Marker markerInfo = _localStorage.GetMarker(crsMarkerId);
            if (markerInfo == null) return null;
            Models.MarkerPattern patternInfo = patternCode > 0 ? _localStorage.GetMarkerPattern(markerInfo.Id, patternCode) : null;
            int brandId = patternInfo != null ? patternInfo.BrandId : markerInfo.MarkerBrandId;
            Models.Brand brand = brandId > 0 ? _localStorage.GetBrand(brandId) : null;
            int contentId = patternInfo != null ? patternInfo.LinkedContentId : markerInfo.LinkedContentId;
            Models.InfoContent content = contentId > 0 ? _localStorage.GetInfoContent(contentId) : null;
            Models.ContentGroup contentGroup = content != null ? _localStorage.GetContentGroup(content.GroupId) : null;
            List<Models.AppSkin> appSkins = _localStorage.GetAppSkins();
            Models.AppSkin skin = content != null ? content.FindSkin(appSkins) : patternInfo != null ? patternInfo.FindSkin(appSkins) : markerInfo.FindSkin(appSkins);
            return new DataContracts.App.MarkerData(markerInfo, patternInfo, brand, content, skin, contentGroup);
        }
        /// <summary>
        /// Stamps LastAccessDate with the local time before storing the marker. A pattern is stored
        /// only when its code is positive, and the skin, brand and group only when present.
        /// </summary>
        private async Task SaveLocalMarkerData(DataContracts.App.MarkerData markerData)
        {
            markerData.MarkerInfo.LastAccessDate = DateTime.Now;
            _localStorage.SetMarker(markerData.MarkerInfo);
            if (markerData.PatternInfo != null && markerData.PatternInfo.PatternCode > 0) _localStorage.SetMarkerPattern(markerData.PatternInfo);
            if (markerData.MarkerSkin != null) _localStorage.SetAppSkin(markerData.MarkerSkin);
            if (markerData.MarkerBrand != null) _localStorage.SetBrand(markerData.MarkerBrand);
            if (markerData.MarkerContentGroup != null) _localStorage.SetContentGroup(markerData.MarkerContentGroup);
        }
        /// <summary>
        /// Entry point for code elsewhere in the assembly to persist marker data obtained outside
        /// GetMarkerData.
        /// </summary>
        internal async Task SaveMarkerData(DataContracts.App.MarkerData markerData)
        {
            await SaveLocalMarkerData(markerData);
        }
        /// <summary>
        /// The local store answers for Offline and FirstOffline, and also for any mode when there
        /// is no connection, so FirstOnline still works offline. When online, the cloud is asked
        /// for FirstOnline, or for FirstOffline when no local marker exists, and its result is
        /// saved locally. A cloud failure is logged and returns the current value.
        /// </summary>
        public async Task<DataContracts.App.MarkerData> GetMarkerData(string crsMarkerId, int patternCode, SearchDataOptions filters)
        {
            DataContracts.App.MarkerData markerData = null;
            try
            {
                if (filters.SearchMode == DataProvider.DataSearchMode.Offline || filters.SearchMode == DataProvider.DataSearchMode.FirstOffline || ConnectionListener == null || !ConnectionListener.IsInternetConnectionAvailable())
                {
                    markerData = GetLocalMarkerData(crsMarkerId, patternCode);
                }
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (filters.SearchMode == DataProvider.DataSearchMode.FirstOnline || (markerData == null && filters.SearchMode == DataProvider.DataSearchMode.FirstOffline))
                    {
                        markerData = await _cloud.GetMarkerData(crsMarkerId, patternCode);
                        if (markerData != null)
                        {
                            await SaveLocalMarkerData(markerData);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetMarkerData] error: " + ee.Message + ee.StackTrace);
            }
            return markerData;
        }
        /// <summary>
        /// Syncs every cloud marker, not only the logged user's.
        /// </summary>
        public async Task SyncCloudMarkers(IMarkerSyncManager markerSyncManager, IProgress<double> syncProgress)
        {
            await SyncCloudMarkers(markerSyncManager, syncProgress, false);
        }
        /// <summary>
        /// Fetches the cloud marker list and downloads, through the sync manager, markers that are
        /// missing locally or newer in the cloud. Local markers absent from that list are then
        /// deleted. Progress goes from 0 to 1, and 1 is reported even when offline or after an
        /// error.
        /// </summary>
        public async Task SyncCloudMarkers(IMarkerSyncManager markerSyncManager, IProgress<double> syncProgress, bool onlyLoggedUserMarkers)
        {
            syncProgress.Report(0);
            try
            {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (onlyLoggedUserMarkers && _loggedUser == null) _loggedUser = _localStorage.GetUser();
                    // When user-only markers are requested but no user is stored, the list is null
                    // and becomes empty below, so nothing is downloaded or deleted.
                    List<DataContracts.App.MarkerUpdateInfo> markersUpdateInfo = onlyLoggedUserMarkers ? (_loggedUser != null ? await _cloud.GetCloudMarkersList(_loggedUser.Id) : null) : await _cloud.GetCloudMarkersList();
                    if (markersUpdateInfo == null) markersUpdateInfo = new List<DataContracts.App.MarkerUpdateInfo>();
                    // An empty cloud list skips the whole sync, so local markers are never wiped
                    // because of it.
                    if (markersUpdateInfo != null && markersUpdateInfo.Count > 0)
                    {
                        List<Models.Marker> localMarkers = _localStorage.GetMarkers();
                        List<string> markersToUpdate = new List<string>();
                        foreach (DataContracts.App.MarkerUpdateInfo updateInfo in markersUpdateInfo)
                        {
                            Models.Marker marker = null;
                            foreach (Models.Marker localMarker in localMarkers)
                            {
                                if (localMarker.Id == updateInfo.Id)
                                {
                                    marker = localMarker;
                                    // Example: a local UpdateDate of 10:00 against a cloud date of
                                    // 11:00 queues a download, while equal or later local dates
                                    // skip it.
                                    if (localMarker.UpdateDate >= updateInfo.UpdateDate) break;
                                    markersToUpdate.Add(localMarker.CrsId);
                                    break;
                                }
                            }
                            // A marker missing locally is downloaded using the CRS id from the
                            // cloud entry.
                            if (marker == null) markersToUpdate.Add(updateInfo.CrsId);
                            marker = null;
                        }

                        //update, insert markers needed
                        double count = 0;
                        foreach (string markerCrsId in markersToUpdate)
                        {
                            DataContracts.App.MarkerData markerData = await markerSyncManager.DownloadMarker(markerCrsId);
                            if (markerData != null) await SaveLocalMarkerData(markerData);
                            count++;
                            // Example: with 4 markers to download, progress reports 0.25, 0.5,
                            // 0.75 and 1. With none, the loop never runs, so no division by zero
                            // occurs.
                            syncProgress.Report(count / Convert.ToDouble(markersToUpdate.Count));
                        }


                        //delete markers not inserted in the cloud list
                        foreach (Models.Marker localMarker in localMarkers)
                        {
                            // localMarkers is the snapshot taken before the downloads, so markers
                            // just inserted are never candidates for deletion.
                            bool exists = false;
                            foreach (DataContracts.App.MarkerUpdateInfo updateInfo in markersUpdateInfo)
                            {
                                if (updateInfo.Id == localMarker.Id)
                                {
                                    exists = true;
                                    break;
                                }
                            }
                            if (exists == false)
                            {
                                //delete local marker
                                markerSyncManager.DeleteMarker(localMarker.CrsId);
                                // The sync manager deletes by CRS id and local storage by numeric
                                // id; both are done for each stale marker.
                                _localStorage.DeleteMarker(localMarker.Id);
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // An exception stops the remaining downloads and deletions, but markers already
                // saved stay in storage.
                Debug.WriteLine("[SyncCloudMarkers] error: " + ee.Message + ee.StackTrace);
            }

            syncProgress.Report(1);
        }
        #endregion

        #region CONGRESS-LIVE
        /// <summary>
        /// Passes straight through to the cloud with no local caching, so exceptions reach the
        /// caller.
        /// </summary>
        public async Task<Models.CongressLive> GetCongressByCode(string code)
        {
            return await _cloud.GetCongressByCode(code);
        }
        /// <summary>
        /// Also a direct cloud call; the returned flag comes from the service, and exceptions are
        /// not caught here.
        /// </summary>
        public async Task<bool> SaveCongressLiveQuestionVote(Models.CongressLiveVote vote)
        {
            return await _cloud.SaveCongressLiveQuestionVote(vote);
        }
        #endregion
    }
    #endregion


}
