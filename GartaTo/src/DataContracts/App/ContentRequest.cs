/*
 * Gathers two lists of content, favorites and likes, for the user id passed to the base class.
 * Callers fill the lists through the add methods.
 */
using System.Collections.Generic;

using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class ContentRequest : IUserRequest
    {
        public ContentRequest(int userId) : base(userId) { }


        public List<BaseContent> FavoriteContents
        {
            get
            {
                return _favoriteContents;
            }
        }

        public List<BaseContent> LikedContents
        {
            get
            {
                return _likedContents;
            }
        }

        /// <summary>
        /// Appends the item as given, with no check for null or duplicates; the lists start empty
        /// and are never null.
        /// </summary>
        public void AddFavoriteContent(BaseContent content)
        {
            _favoriteContents.Add(content);
        }

        public void AddLikedContent(BaseContent content)
        {
            _likedContents.Add(content);
        }

        private List<BaseContent> _favoriteContents = new List<BaseContent>();
        private List<BaseContent> _likedContents = new List<BaseContent>();
    }
}
