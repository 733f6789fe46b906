// Part of the server stand-in (see Program.cs): the data it holds in place of the missing web service.
using System.Collections.Generic;
using System.IO;
using DraneTix.WebService.Models.Recognition;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using Newtonsoft.Json;

namespace DalleVan.Server
{
    /// <summary>
    /// Everything the stand-in service holds, in memory, read from the data file given at start
    /// (keys as written in stubs/Server/data.json). Callers lock on it while they read or change it.
    /// </summary>
    public class ServerData
    {
        public List<InfoContentData> Contents = new List<InfoContentData>();
        public List<ContentReview> Reviews = new List<ContentReview>();
        public List<StoredMarker> Markers = new List<StoredMarker>();
        public List<Brand> Brands = new List<Brand>();
        public MarkerDatabaseSqlite MarkerDatabase;
        public List<StoredUser> Users = new List<StoredUser>();
        public List<DeviceRegistration> PushRegistrations = new List<DeviceRegistration>();
        public List<MediaElement> Media = new List<MediaElement>();
        public List<Scene> Scenes = new List<Scene>();
        public List<CongressLive> Congresses = new List<CongressLive>();
        public List<CongressLiveVote> Votes = new List<CongressLiveVote>();

        public static ServerData Load(string path)
        {
            return JsonConvert.DeserializeObject<ServerData>(File.ReadAllText(path));
        }

        public StoredUser User(int id) { return Users.Find(u => u.Id == id); }

        public StoredMarker Marker(string crsId) { return Markers.Find(m => m.Info.CrsId == crsId); }

        /// <summary>
        /// The marker as the app reads it: its pattern (when one has the code), the brand and the
        /// linked content with its skin and group, all looked up here.
        /// </summary>
        public MarkerData MarkerData(StoredMarker marker, int patternCode)
        {
            MarkerPattern pattern = marker.Patterns.Find(p => patternCode > 0 && p.PatternCode == patternCode);
            int brandId = pattern != null ? pattern.BrandId : marker.Info.MarkerBrandId;
            int contentId = pattern != null ? pattern.LinkedContentId : marker.Info.LinkedContentId;
            InfoContentData content = Contents.Find(c => c.Content.Id == contentId);
            return new MarkerData(marker.Info, pattern, Brands.Find(b => b.Id == brandId), content?.Content, content?.Skin, content?.ContentGroup);
        }
    }

    /// <summary>
    /// A marker: what the app stores of it, the logo patterns on it, the user who owns it and the
    /// descriptor that the AR SDK recognizes it by.
    /// </summary>
    public class StoredMarker
    {
        public Marker Info;
        public List<MarkerPattern> Patterns = new List<MarkerPattern>();
        public int OwnerId;
        public string Descriptor;

        public MarkerUpdateInfo UpdateInfo() { return new MarkerUpdateInfo(Info.Id, Info.CrsId, Info.UpdateDate); }
    }

    /// <summary>
    /// A user, the account ids it signs in with and the contents it marked as favourite or liked.
    /// </summary>
    public class StoredUser
    {
        public int Id;
        public string Username;
        public List<string> Accounts = new List<string>();
        public List<BaseContent> Favorites = new List<BaseContent>();
        public List<BaseContent> Likes = new List<BaseContent>();
    }
}
