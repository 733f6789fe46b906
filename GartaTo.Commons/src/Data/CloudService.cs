/*
 * Wraps each cloud web-service endpoint in one async method. Each method builds a URL from
 * CloudServiceListener.GetBaseRequestUri(), sends it through
 * DraneTix.WebService.Request.SendServerRequestAsync with an optional JSON body and an HTTP verb,
 * and turns the Response into a typed result. On success most methods parse
 * response.Data.ToString() with Newtonsoft.Json, and on failure they throw HttpRequestException
 * carrying response.Result.Message. A few methods return the raw Response or a bool, so the caller
 * decides what a failure means. The base class stores the listener passed to the constructor and
 * installs it on Request before any call here runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using System.IO;
using GartaTo.Models;
using DraneTix.WebService.Models.Recognition;
using GartaTo.DataContracts.App;
using DraneTix.WebService;
using System.Threading;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using GartaTo.Commons.Logic;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// Every request method reads CloudServiceListener at call time, so replacing the listener
    /// through the base property sends later calls to the new base URI.
    /// </summary>
    public class CloudService : ICloudService
    {

        /// <summary>
        /// Passes the listener to the base constructor, which stores it and sets it as Request's
        /// listener; building a second instance replaces that listener for everything that uses
        /// Request.
        /// </summary>
        public CloudService(ICloudServiceListener cloudListener) : base(cloudListener)
        {
        }


        public async Task<List<MediaElement>> GetMediaElementsGallery()
        {
            // A GET with no body; the payload is turned into text and parsed as a JSON array of
            // media elements.
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/media", null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<List<MediaElement>>(response.Data.ToString());
            }
            // Reached only when Result.Success is false; the server message becomes the exception
            // text, so callers must catch HttpRequestException rather than test for null.
            throw new HttpRequestException(response.Result.Message);
        }

        public async Task<List<Scene>> GetScenesGallery()
        {
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/scenes", null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<List<Scene>>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        public async Task<ContentReview> GetContentReview(int contentId, int reviewId)
        {
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(String.Format("{0}/api/infocontents/{1}/reviews/{2}", 
                CloudServiceListener.GetBaseRequestUri(), contentId, reviewId), null, "GET");
            if (response.Result.Success)
            {
                // A successful result whose code is 404 means "no such review" and yields null
                // instead of an exception; a failed result with code 404 still throws below.
                if (response.Result.Code == (int) HttpStatusCode.NotFound)
                    return null;
                return JsonConvert.DeserializeObject<ContentReview>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        public async Task<List<ContentReview>> GetContentReviews(int contentId)
        {
            // For contentId 12 this builds "{base}/api/infocontents/12/reviews".
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(String.Format("{0}/api/infocontents/{1}/reviews", 
                CloudServiceListener.GetBaseRequestUri(), contentId), null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<List<ContentReview>>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Gets an InfoContentData instance from web service
        /// </summary>
        /// <param name="contentId">Content id of the info content</param>
        /// <returns>An InfoContentData instance with contents and blocks</returns>
        public async Task<InfoContentData> GetInfoContentData(int contentId)
        {
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/infocontents/" + contentId, 
                null, "GET");
            if (response.Result.Success)
            {
                // Follows the same 404-on-success rule as GetContentReview: null means the content
                // does not exist.
                if (response.Result.Code == (int)HttpStatusCode.NotFound)
                    return null;
                // Each call creates new settings that carry InfoContentContractResolver, so only
                // this single-content read uses that resolver; GetInfoContentsData and
                // GetNearInfoContents parse the same type with default settings.
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.ContractResolver = new InfoContentContractResolver();
                return JsonConvert.DeserializeObject<InfoContentData>(response.Data.ToString(), settings);
            }
            throw new HttpRequestException(response.Result.Message);
        }

        public async Task<List<InfoContentData>> GetInfoContentsData(DataProvider.InfoContentsDataFilters filters, int ownerId)
        {
            // Example: view 2, author 5, owner 7 builds "{base}/api/infocontents?v=2&a=5&ow=7".
            // The view is sent as its integer value.
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(String.Format("{0}/api/infocontents?v={1}&a={2}&ow={3}", 
                CloudServiceListener.GetBaseRequestUri(), filters.ContentsView, filters.ContentsAuthorId, ownerId), null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<List<InfoContentData>>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        internal async Task<List<InfoContentData>> GetNearInfoContents(GeoLocation userLocation, int userId,
            double radius, int contentsView)
        {
            // Unlike the filtered list, this query is a POST: location, user, radius and view
            // travel in a JSON NearRequest body, and the URL carries only the "near" flag.
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/infocontents?near",
                JsonConvert.SerializeObject(
                    new NearRequest(userLocation, userId, radius, contentsView)), "POST");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<List<InfoContentData>>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        public async Task<Response> AuthenticateUser(User.Account account, User userInfo)
        {
            // Returns the raw Response without checking Success, so a failed authentication does
            // not throw here; the caller has to inspect Result itself.
            AuthenticationRequest reqData = new AuthenticationRequest(account, userInfo);
            return await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/users?auth", 
                JsonConvert.SerializeObject(reqData), "PUT");
        }

        public async Task<Response> SaveUserContents(ContentRequest request)
        {
            // Save and remove share the same URL and body type; only the verb, PUT or DELETE,
            // tells the server which action to perform.
            return await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/users?contents", 
                JsonConvert.SerializeObject(request), "PUT");
        }

        public async Task<Response> RemoveUserContents(ContentRequest request)
        {
            return await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/users?contents", 
                JsonConvert.SerializeObject(request), "DELETE");
        }

        public async Task<GetMarkerInfo> SendMarkerScene(int userId, SaveMarker marker, Stream fileStream, Scene scene, IProgress<Double> uploadProgress,
            IProgress<Double> downloadProgress, CancellationToken cancelToken)
        {
            // The null check runs before any request is built, so a missing marker fails with no
            // network traffic; it throws a plain Exception, not HttpRequestException.
            if (marker == null)
                throw new Exception("cannot send marker because is null");
            SaveMarkerScene reqData = new SaveMarkerScene(userId, marker, scene);

            // The JSON description and the single image stream go out in one POST; the progress
            // reporters and cancelToken are passed through to Request.
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/markerscenes",
                JsonConvert.SerializeObject(reqData), "POST", new List<Stream>(1) { fileStream }, uploadProgress, downloadProgress, cancelToken);
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<GetMarkerInfo>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        public async Task RegisterDeviceToPushNotifications(DeviceRegistration deviceRegistration)
        {
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/push",
                JsonConvert.SerializeObject(deviceRegistration), "PUT");
            // Nothing is returned on success; only a failed result is reported, as an exception.
            if (!response.Result.Success)
                throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Send to web service a SaveMarker instance and the corresponding image stream, a new marker is created
        /// </summary>
        /// <param name="userId">User id who creates the marker</param>
        /// <param name="marker">Marker instance to be created  [ALT: SaveMarker]</param>
        /// <param name="fileStream">Stream to marker image</param>
        /// <param name="media">MediaElement instance to be associated</param>
        /// <returns>MarkerId on web service</returns>
        /// <remarks>Using this method you can't create a marker with more than one media element</remarks>
        [Obsolete("Nonutilizzare questo metodo, il webservice non risponde")]
        public async Task<GetMarkerInfo> SendMarkerSceneWithSingleMediaElement(int userId, Marker marker, Stream fileStream, MediaElement media,
            IProgress<Double> uploadProgress, IProgress<Double> downloadProgress, CancellationToken cancelToken)
        {
            if (marker == null)
                throw new Exception("cannot send marker because is null");
            // Posts to the same "/api/markerscenes" endpoint with the same stream, progress and
            // cancel arguments as SendMarkerScene; only the request body type differs.
            MarkerSceneWithSingleMediaElement reqData = new MarkerSceneWithSingleMediaElement(userId, marker, media);

            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/markerscenes",
                JsonConvert.SerializeObject(reqData), "POST", new List<Stream>(1) { fileStream }, uploadProgress, downloadProgress, cancelToken);
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<GetMarkerInfo>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }


        /// <summary>
        /// Returns the list of markers to be used to update local recognition dataset
        /// </summary>
        /// <returns>List of markers</returns>
        public async Task<List<MarkerUpdateInfo>> GetCloudMarkersList()
        {
            // Zero selects the unfiltered GET branch of the overload below.
            return await GetCloudMarkersList(0);
        }

        public async Task<List<MarkerUpdateInfo>> GetCloudMarkersList(int ownerId)
        {
            Response response;
            // A positive owner id asks for that user's markers with a POST to users?markerSync;
            // zero or a negative id falls through to GET /api/markers.
            if (ownerId > 0)
            {
                UserMarkerSyncRequest syncRequest = new UserMarkerSyncRequest(ownerId);
                response = await DraneTix.WebService.Request.SendServerRequestAsync(String.Format("{0}/api/users?markerSync", CloudServiceListener.GetBaseRequestUri()),
                    JsonConvert.SerializeObject(syncRequest), "POST");
            }
            else
            {
                response = await DraneTix.WebService.Request.SendServerRequestAsync(String.Format("{0}/api/markers", CloudServiceListener.GetBaseRequestUri()),
                    null, "GET");
            }
            
            if (response.Result.Success)
            {
                // A 404 on a successful result yields null, so callers must tell "no list" (null)
                // apart from an empty list.
                if (response.Result.Code == (int)HttpStatusCode.NotFound)
                    return null;
                return JsonConvert.DeserializeObject<List<MarkerUpdateInfo>>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Requests to webservice MarkerData (which comprises marker information, content information e scene(s) information ) for a marker found
        /// </summary>
        /// <param name="crsMarkerId">The CRS marker id</param>
        /// <returns>A MarkerData instance</returns>
        public async Task<MarkerData> GetMarkerData(String crsMarkerId, int patternCode)
        {
            // For crsMarkerId "abc" and patternCode 3 this builds
            // "{base}/api/arlogo?crsId=abc&pCode=3".
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(String.Format("{0}/api/arlogo?crsId={1}&pCode={2}", CloudServiceListener.GetBaseRequestUri(), crsMarkerId, patternCode), null, "GET");
            if (response.Result.Success)
            {
                if (response.Result.Code == (int)HttpStatusCode.NotFound)
                    return null;
                // Parses through MarkerData.LoadFromJson rather than JsonConvert directly; this is
                // the same loader RecognitionWorkflow uses for marker JSON it is given.
                return MarkerData.LoadFromJson(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }


        public async Task<CongressLive> GetCongressByCode(String code)
        {
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(String.Format("{0}/api/congress/{1}", 
                CloudServiceListener.GetBaseRequestUri(), code), null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<CongressLive>(response.Data.ToString());
            }
            // Here the 404 test comes after the success branch, so a failed 404 returns null for
            // an unknown congress code, while any other failure still throws.
            if (response.Result.Code == (int)HttpStatusCode.NotFound)
            {
                //it means that there is an invalid code
                return null;
            }
            throw new HttpRequestException(response.Result.Message);
        }

        public async Task<bool> SaveCongressLiveQuestionVote(CongressLiveVote questionVote)
        {
            Response response = await DraneTix.WebService.Request.SendServerRequestAsync(String.Format("{0}/api/congress",
                CloudServiceListener.GetBaseRequestUri()), JsonConvert.SerializeObject(questionVote), "POST");
            // Failures show up only as false; the server message is dropped and nothing is thrown.
            return response.Result.Success;
        }
        
    }
}
