// STAND-IN: the web service that GartaTo.Commons CloudService calls is not here; this small replacement answers
// the same endpoints (shared/notes/logic.md section 4) from data it holds in memory, seeded from the
// JSON file given at start. Start: dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080 --data stubs/Server/data.json
// It also serves the marker download of the AR SDK stand-in: GET /api/recognition/markers/{crsId}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using DraneTix.WebService.Models.Recognition;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalleVan.Server
{
    /// <summary>
    /// Every answer is the envelope {"result":{"success","code","message"},"data"}. The Date and
    /// Authorization headers that DraneTix.WebService.Request signs with are accepted as they come.
    /// </summary>
    public class ServerProgram
    {
        readonly ServerData _data;

        ServerProgram(ServerData data) { _data = data; }

        public static void Main(string[] args) { Build(args).Run(); }

        /// <summary>
        /// The app, not yet started: --data names the data file, --urls the loopback address.
        /// Its ServerData is a service of the app.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            string dataFile = builder.Configuration["data"] ?? throw new ArgumentException("give the data file: --data path/to/file.json");
            var data = ServerData.Load(dataFile);
            builder.Services.AddSingleton(data);
            var app = builder.Build();
            var s = new ServerProgram(data);
            app.MapGet("/api/markers", s.Markers);
            app.MapGet("/api/arlogo", s.ArLogo);
            app.MapGet("/api/recognition/markers/{crsId}", s.MarkerDownload);
            app.MapGet("/api/infocontents", s.Contents);
            app.MapPost("/api/infocontents", s.NearContents);
            app.MapGet("/api/infocontents/{id:int}", s.Content);
            app.MapGet("/api/infocontents/{cid:int}/reviews", s.Reviews);
            app.MapGet("/api/infocontents/{cid:int}/reviews/{rid:int}", s.Review);
            app.MapMethods("/api/users", new[] { "POST", "PUT", "DELETE" }, s.Users);
            app.MapPut("/api/push", s.Push);
            app.MapPost("/api/markerscenes", s.MarkerScene);
            app.MapGet("/api/media", ctx => Send(ctx, s.Locked(() => data.Media.ToList())));
            app.MapGet("/api/scenes", ctx => Send(ctx, s.Locked(() => data.Scenes.ToList())));
            app.MapGet("/api/congress/{code}", s.Congress);
            app.MapPost("/api/congress", s.Vote);
            return app;
        }

        Task Markers(HttpContext ctx)
        {
            return Send(ctx, Locked(() => _data.Markers.Select(m => m.UpdateInfo()).ToList()));
        }

        Task ArLogo(HttpContext ctx)
        {
            string crsId = ctx.Request.Query["crsId"];
            int patternCode = Int(ctx, "pCode");
            string json = Locked(() =>
            {
                StoredMarker marker = _data.Marker(crsId);
                return marker == null ? null : _data.MarkerData(marker, patternCode).ToString();
            });
            return json == null ? NotFound(ctx, "marker " + crsId) : Send(ctx, JToken.Parse(json));
        }

        /// <summary>
        /// The AR SDK's download of one marker: a MarkerSqlite whose custom data is the MarkerData
        /// JSON that the app hands to RecognitionWorkflow.MarkerFound.
        /// </summary>
        Task MarkerDownload(HttpContext ctx)
        {
            string crsId = (string)ctx.Request.RouteValues["crsId"];
            MarkerSqlite found = Locked(() =>
            {
                StoredMarker m = _data.Marker(crsId);
                return m == null ? null : new MarkerSqlite(crsId, m.Descriptor, m.Info.ArLogoEnabled, _data.MarkerData(m, 0).ToString(),
                    m.Info.PublishedFrom, m.Info.PublishedTo, true, _data.MarkerDatabase, m.Info.UpdateDate);
            });
            return found == null ? NotFound(ctx, "marker " + crsId) : Send(ctx, found);
        }

        /// <summary>
        /// ?v=view&amp;a=author&amp;ow=owner; a value of 0 leaves that filter out.
        /// </summary>
        Task Contents(HttpContext ctx)
        {
            int view = Int(ctx, "v"), author = Int(ctx, "a"), owner = Int(ctx, "ow");
            return Send(ctx, Locked(() => _data.Contents.Where(d => (view <= 0 || d.Content.ContentView == view)
                && (author <= 0 || d.Content.AuthorId == author) && (owner <= 0 || d.Content.OwnerId == owner)).ToList()));
        }

        /// <summary>
        /// ?near with a NearRequest: the contents within the radius (metres) of the location, of the
        /// view and owner asked for (0: any). Read as JSON because NearRequest has no setters.
        /// </summary>
        async Task NearContents(HttpContext ctx)
        {
            if (!ctx.Request.Query.ContainsKey("near")) { await Unknown(ctx); return; }
            JObject request = JObject.Parse(await Body(ctx));
            double lat = (double)request["location"]["lat"], lng = (double)request["location"]["lng"], radius = (double)request["radius"];
            int view = (int)request["contentsView"], owner = (int)request["userId"];
            await Send(ctx, Locked(() => _data.Contents.Where(d => (view <= 0 || d.Content.ContentView == view)
                && (owner <= 0 || d.Content.OwnerId == owner) && Metres(lat, lng, d.Content.Latitude, d.Content.Longitude) <= radius).ToList()));
        }

        Task Content(HttpContext ctx)
        {
            int id = RouteInt(ctx, "id");
            InfoContentData found = Locked(() => _data.Contents.Find(d => d.Content.Id == id));
            return found == null ? NotFound(ctx, "content " + id) : Send(ctx, found);
        }

        Task Reviews(HttpContext ctx)
        {
            int contentId = RouteInt(ctx, "cid");
            return Send(ctx, Locked(() => _data.Reviews.FindAll(r => r.ContentId == contentId)));
        }

        Task Review(HttpContext ctx)
        {
            int contentId = RouteInt(ctx, "cid"), reviewId = RouteInt(ctx, "rid");
            ContentReview found = Locked(() => _data.Reviews.Find(r => r.ContentId == contentId && r.Id == reviewId));
            return found == null ? NotFound(ctx, "review " + reviewId) : Send(ctx, found);
        }

        /// <summary>
        /// /api/users takes its request from the query key: PUT ?auth, PUT and DELETE ?contents,
        /// POST ?markerSync.
        /// </summary>
        async Task Users(HttpContext ctx)
        {
            string method = ctx.Request.Method, body = await Body(ctx);
            IQueryCollection query = ctx.Request.Query;
            if (method == "PUT" && query.ContainsKey("auth"))
            {
                var request = JsonConvert.DeserializeObject<AuthenticationRequest>(body);
                string account = request.UserAccount?.Id;
                StoredUser user = Locked(() => _data.Users.Find(u => u.Accounts.Contains(account)));
                await (user == null ? Send(ctx, null, 401, false, "unknown account " + account) : Send(ctx, new AuthenticationResponse(user.Id)));
            }
            else if (method != "POST" && query.ContainsKey("contents"))
            {
                var request = JsonConvert.DeserializeObject<ContentRequest>(body);
                bool known = Locked(() =>
                {
                    StoredUser user = _data.User(request.UserId);
                    if (user == null) return false;
                    ChangeContents(user.Favorites, request.FavoriteContents, method == "PUT");
                    ChangeContents(user.Likes, request.LikedContents, method == "PUT");
                    return true;
                });
                await (known ? Send(ctx, null) : Send(ctx, null, 404, false, "unknown user " + request.UserId));
            }
            else if (method == "POST" && query.ContainsKey("markerSync"))
            {
                int userId = JsonConvert.DeserializeObject<UserMarkerSyncRequest>(body).UserId;
                var markers = Locked(() => _data.User(userId) == null ? null
                    : _data.Markers.Where(m => m.OwnerId == userId).Select(m => m.UpdateInfo()).ToList());
                await (markers == null ? Send(ctx, null, 404, false, "unknown user " + userId) : Send(ctx, markers));
            }
            else await Unknown(ctx);
        }

        static void ChangeContents(List<BaseContent> held, List<BaseContent> sent, bool add)
        {
            held.RemoveAll(c => sent.Any(s => s.Id == c.Id));
            if (add) held.AddRange(sent);
        }

        /// <summary>
        /// Registers the device for the user it names (one registration a user); an unknown user fails.
        /// </summary>
        async Task Push(HttpContext ctx)
        {
            var registration = JsonConvert.DeserializeObject<DeviceRegistration>(await Body(ctx));
            bool known = Locked(() =>
            {
                if (!_data.Users.Any(u => u.Username == registration.Username)) return false;
                _data.PushRegistrations.RemoveAll(r => r.Username == registration.Username);
                _data.PushRegistrations.Add(registration);
                return true;
            });
            await (known ? Send(ctx, null) : Send(ctx, null, 404, false, "unknown user " + registration.Username));
        }

        /// <summary>
        /// Multipart as Request builds it: the SaveMarkerScene JSON in the part "json", the marker image
        /// in the part its imageStreamName names. Stores a new marker owned by the user (its descriptor
        /// made from the image) and the scene, and answers the marker's GetMarkerInfo.
        /// </summary>
        async Task MarkerScene(HttpContext ctx)
        {
            IFormCollection form = await ctx.Request.ReadFormAsync();
            JObject request = JObject.Parse(form["json"]);
            string imageName = (string)request["marker"]?["imageStreamName"];
            IFormFile image = form.Files.FirstOrDefault(f => f.Name == imageName);
            if (image == null) { await Send(ctx, null, 400, false, "no marker image named " + imageName); return; }
            var bytes = new MemoryStream();
            await image.CopyToAsync(bytes);
            var marker = request["marker"].ToObject<Marker>();
            var scene = request["scene"]?.ToObject<Scene>();
            GetMarkerInfo answer = Locked(() =>
            {
                marker.Id = _data.Markers.Select(m => m.Info.Id).DefaultIfEmpty().Max() + 1;
                marker.CrsId = "crs-" + marker.Id;
                marker.UpdateDate = DateTime.UtcNow;
                var stored = new StoredMarker { Info = marker, OwnerId = (int)request["userId"], Descriptor = Convert.ToBase64String(SHA256.HashData(bytes.ToArray())) };
                _data.Markers.Add(stored);
                if (scene != null && !_data.Scenes.Any(s => s.Id == scene.Id)) _data.Scenes.Add(scene);
                return new GetMarkerInfo
                {
                    UniqueId = marker.CrsId, Name = marker.Name, DatabaseCode = _data.MarkerDatabase?.Code, Width = marker.Width,
                    CustomData = _data.MarkerData(stored, 0).ToString(), PublishedFrom = marker.PublishedFrom, PublishedTo = marker.PublishedTo,
                    Published = marker.PublishedFrom <= marker.UpdateDate && marker.UpdateDate <= marker.PublishedTo
                };
            });
            await Send(ctx, answer);
        }

        /// <summary>
        /// An unknown code fails with code 404, the way CloudService.GetCongressByCode reads it.
        /// </summary>
        Task Congress(HttpContext ctx)
        {
            string code = (string)ctx.Request.RouteValues["code"];
            CongressLive found = Locked(() => _data.Congresses.Find(c => c.Code == code));
            return found == null ? Send(ctx, null, 404, false, "congress " + code + " not found") : Send(ctx, found);
        }

        async Task Vote(HttpContext ctx)
        {
            var vote = JsonConvert.DeserializeObject<CongressLiveVote>(await Body(ctx));
            bool known = Locked(() =>
            {
                if (!_data.Congresses.Any(c => c.Id == vote.CongressId)) return false;
                _data.Votes.Add(vote);
                return true;
            });
            await (known ? Send(ctx, null) : Send(ctx, null, 404, false, "congress " + vote.CongressId + " not found"));
        }

        T Locked<T>(Func<T> read)
        {
            lock (_data) return read();
        }

        static Task Send(HttpContext ctx, object data, int code = 200, bool success = true, string message = "OK")
        {
            ctx.Response.StatusCode = success ? 200 : code;
            ctx.Response.ContentType = "application/json";
            return ctx.Response.WriteAsync(JsonConvert.SerializeObject(new { result = new { success, code, message }, data }));
        }

        /// <summary>
        /// Not found for the GETs whose client reads success with code 404 as "none".
        /// </summary>
        static Task NotFound(HttpContext ctx, string what) { return Send(ctx, null, 404, true, what + " not found"); }

        static Task Unknown(HttpContext ctx) { return Send(ctx, null, 400, false, "unknown request " + ctx.Request.Method + " " + ctx.Request.Path + ctx.Request.QueryString); }

        static async Task<string> Body(HttpContext ctx)
        {
            using (var reader = new StreamReader(ctx.Request.Body)) return await reader.ReadToEndAsync();
        }

        static int Int(HttpContext ctx, string key) { int.TryParse(ctx.Request.Query[key], out int value); return value; }

        static int RouteInt(HttpContext ctx, string key) { return int.Parse((string)ctx.Request.RouteValues[key]); }

        /// <summary>
        /// Great-circle distance in metres (haversine, mean Earth radius).
        /// </summary>
        static double Metres(double lat1, double lng1, double lat2, double lng2)
        {
            const double rad = Math.PI / 180;
            double a = Math.Pow(Math.Sin((lat2 - lat1) * rad / 2), 2) + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Pow(Math.Sin((lng2 - lng1) * rad / 2), 2);
            return 2 * 6371000 * Math.Asin(Math.Sqrt(a));
        }
    }
}
