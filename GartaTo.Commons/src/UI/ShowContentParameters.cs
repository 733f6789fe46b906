/*
 * Groups the Content to display, its ContentGroup and a marker id string into one object whose
 * fields are fixed at construction and readable only through getters.
 */
using GartaTo.Models;

namespace GartaTo.Commons.UI
{
    public class ShowContentParameters
    {
        private Content _contentToShow;

        public Content ContentToShow
        {
            get { return _contentToShow; }
        }

        private ContentGroup _contentGroup;

        public ContentGroup ContentGroup
        {
            get { return _contentGroup; }
        }

        private string _markerId;

        public string MarkerId
        {
            get { return _markerId; }
        }

        /// <summary>
        /// No argument is validated, so nulls are kept as given.
        /// </summary>
        public ShowContentParameters(Content contentToShow, ContentGroup contentGroup, string markerId)
        {
            _contentToShow = contentToShow;
            _contentGroup = contentGroup;
            _markerId = markerId;
        }

    }
}
