using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// Represents the app skin
    /// </summary>
    public class BaseAppSkin
    {
        /// <summary>
        /// JSON names use short prefixes: "hd" for header fields and "mv" for modal view fields.
        /// Colors are kept as strings and are not parsed or validated here.
        /// </summary>
        private string _headerBackgroundColor;
        
        /// <summary>
        /// Icon flags pick one of two schemes: false means white icons and true means black. The
        /// default, false, gives white icons.
        /// </summary>
        private bool _headerBlackIcons;
        
        private string _headerFontColor;
        
        private string _headerTitle;

        private string _modalViewBackgroundColor;
        
        private bool _modalViewBlackIcons;
        
        private string _modalViewFontColor;
        
        /// <summary>
        /// Header of app bg color
        /// </summary>
        [JsonProperty(PropertyName = "hdBgColor")]
        public string HeaderBackgroundColor
        {
            get { return _headerBackgroundColor; }
            set { _headerBackgroundColor = value; }
        }

        /// <summary>
        /// Header of app icons color scheme, false for white icons, true for black icons
        /// </summary>
        [JsonProperty(PropertyName = "hdBlackIcons")]
        public bool HeaderBlackIcons
        {
            get { return _headerBlackIcons; }
            set { _headerBlackIcons = value; }
        }
        /// <summary>
        /// Header of app font color
        /// </summary>
        [JsonProperty(PropertyName = "hdFontColor")]
        public string HeaderFontColor
        {
            get { return _headerFontColor; }
            set { _headerFontColor = value; }
        }

        /// <summary>
        /// Header of app title name
        /// </summary>
        [JsonProperty(PropertyName = "hdTitle")]
        public string HeaderTitle
        {
            get { return _headerTitle; }
            set { _headerTitle = value; }
        }

        /// <summary>
        /// Modal view bg color
        /// </summary>
        [JsonProperty(PropertyName = "mvBgColor")]
        public string ModalViewBackgroundColor
        {
            get { return _modalViewBackgroundColor; }
            set { _modalViewBackgroundColor = value; }
        }

        /// <summary>
        /// Modal view icons color scheme, false for white icons, true for black icons
        /// </summary>
        [JsonProperty(PropertyName = "mvBlackIcons")]
        public bool ModalViewBlackIcons
        {
            get { return _modalViewBlackIcons; }
            set { _modalViewBlackIcons = value; }
        }
        /// <summary>
        /// Modal view font color
        /// </summary>
        [JsonProperty(PropertyName = "mvFontColor")]
        public string ModalViewFontColor
        {
            get { return _modalViewFontColor; }
            set { _modalViewFontColor = value; }
        }

        #region "Constructors"
        /// <summary>
        /// The parameterless constructor leaves every color and the title null, and both icon flags
        /// false, which means white icons.
        /// </summary>
        public BaseAppSkin()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor, then copies each value as given. Header and
        /// modal view settings are independent of each other.
        /// </summary>
        public BaseAppSkin(string headerBackgroundColor, bool headerBlackIcons, string headerFontColor, 
            string headerTitle, string modalViewBackgroundColor, bool modalViewBlackIcons, 
            string modalViewFontColor) : this()

        {
            _headerBackgroundColor = headerBackgroundColor;
            _headerBlackIcons = headerBlackIcons;
            _headerFontColor = headerFontColor;
            _headerTitle = headerTitle;
            _modalViewBackgroundColor = modalViewBackgroundColor;
            _modalViewBlackIcons = modalViewBlackIcons;
            _modalViewFontColor = modalViewFontColor;
        }
        #endregion

    }
}
