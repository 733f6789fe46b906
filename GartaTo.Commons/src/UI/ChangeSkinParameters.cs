/*
 * Carries an AppSkin together with an integer content id as one read-only value.
 */
using GartaTo.Models;

namespace GartaTo.Commons.UI
{
    public class ChangeSkinParameters
    {
        private AppSkin _skin;

        public AppSkin Skin
        {
            get { return _skin; }
        }

        private int _contentId;

        public int ContentId
        {
            get { return _contentId; }
        }

        /// <summary>
        /// Arguments are stored unchecked, so a null skin passes through unchanged.
        /// </summary>
        public ChangeSkinParameters(AppSkin skin, int contentId)
        {
            _skin = skin;
            _contentId = contentId;
        }

    }
}
