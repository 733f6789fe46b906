using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// Represents the app skin to be saved, header logo included
    /// </summary>
    public class SaveAppSkin : BaseAppSkin
    {
        private string _headerLogoStreamName;
        /// <summary>
        /// Header of app logo file name with extension
        /// </summary>
        [JsonProperty(PropertyName = "hdLogoStreamName")]
        public string HeaderLogoStreamName
        {
            get { return _headerLogoStreamName; }
            internal set { _headerLogoStreamName = value; }
        }

        #region "Constructors"
        public SaveAppSkin() : base() { }

        /// <summary>
        /// headerLogoStreamName sits between headerTitle and modalViewBackgroundColor in the
        /// argument list but is not passed to the base; it is the only field stored here. Callers
        /// must keep this order, since several adjacent parameters are strings.
        /// </summary>
        public SaveAppSkin(string headerBackgroundColor, bool headerBlackIcons, string headerFontColor,
            string headerTitle, string headerLogoStreamName, string modalViewBackgroundColor, bool modalViewBlackIcons,
            string modalViewFontColor) : base(headerBackgroundColor, headerBlackIcons, headerFontColor,
                        headerTitle, modalViewBackgroundColor, modalViewBlackIcons, modalViewFontColor)
        {
            _headerLogoStreamName = headerLogoStreamName;
        }
        #endregion

    }
}
