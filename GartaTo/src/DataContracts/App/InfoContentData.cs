/*
 * Bundles an info content item with the skin and content group that go with it, under the JSON
 * names "content", "skin" and "group".
 */
using Newtonsoft.Json;

using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class InfoContentData
    {
        private InfoContent _content;
        private AppSkin _skin;
        private ContentGroup _contentGroup;

        [JsonProperty(PropertyName = "content")]
        public InfoContent Content
        {
            get
            {
                return _content;
            }
            set
            {
                _content = value;
            }
        }

        [JsonProperty(PropertyName = "skin")]
        public AppSkin Skin
        {
            get
            {
                return _skin;
            }
            set
            {
                _skin = value;
            }
        }

        [JsonProperty(PropertyName = "group")]
        public ContentGroup ContentGroup
        {
            get
            {
                return _contentGroup;
            }
            set
            {
                _contentGroup = value;
            }
        }

        /// <summary>
        /// The setters and this constructor are both public, so an instance can be built empty and
        /// then filled one property at a time, by code or by a deserializer.
        /// </summary>
        public InfoContentData() { }

        public InfoContentData(InfoContent content, AppSkin skin, ContentGroup contentGroup)
        {
            _content = content;
            _skin = skin;
            _contentGroup = contentGroup;
        }
    }   
}
