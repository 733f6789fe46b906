/*
 * Models content items for JSON and SQLite. InfoContent is a read model carrying reviews, author,
 * group, genre and slide-show data. SaveInfoContent is a write model that names image and
 * attachment streams instead of URLs and hides four identifiers from JSON. Arrays marked [Ignore]
 * are mirrored into comma-joined string properties, and each setter rebuilds its partner, so
 * either side can be assigned first. InfoContentContractResolver keeps five properties serialized
 * even when they are marked ignored.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SQLite;
using System.Reflection;

namespace GartaTo.Models
{
	/// <summary>
	/// The default resolver builds each property first, so the names matched here are those set by
	/// JsonProperty attributes.
	/// </summary>
	public class InfoContentContractResolver : DefaultContractResolver
	{

		protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
		{
				var property = base.CreateProperty(member, memberSerialization);

			// A property whose JSON name is id, imageUrl, imageUrls, ownerId or adminId has
			// Ignored cleared, which undoes JsonIgnore on it. Matching is exact and
			// case-sensitive. All other properties are returned as built, and every property is
			// logged to debug output.
			if (property.PropertyName.Equals("id") || property.PropertyName.Equals("imageUrl") || property.PropertyName.Equals("imageUrls")  || property.PropertyName.Equals("ownerId") 
					|| property.PropertyName.Equals("adminId"))
			{
				System.Diagnostics.Debug.WriteLine ("property forced: " + property.PropertyName);
				property.Ignored = false;
			}else{
				System.Diagnostics.Debug.WriteLine ("property: " + property.PropertyName);
			}


			return property;
		}
	}

	public class InfoContent : BaseInfoContent
	{
		/// <summary>
		/// Comma-joined form of the slide-show URLs. This is the form SQLite can map, since the
		/// array property carries [Ignore].
		/// </summary>
		private string _slideShowImagesString;

		private string[] _slideShowImageUrls;

		private string _attachmentUrl;

		int _groupId;

		int _reviewsCount;

		double _reviewsRating;

		string _authorName;

		int _authorId;

		private string[] _genres;

		private string _genresList;

		[JsonIgnore]
		public string SlideShowImagesString {
			get {
				return this._slideShowImagesString;
			}
			set {
				this._slideShowImagesString = value;
				// Splits on ',' without trimming, so "a.jpg,b.jpg" gives two URLs, while "a.jpg,
				// b.jpg" keeps a leading space on the second. Null or empty input gives an empty
				// array, never null.
				if (!string.IsNullOrEmpty(this._slideShowImagesString)) {

					this._slideShowImageUrls = this._slideShowImagesString.Split (',');

				} else {
					this._slideShowImageUrls = new string[0];
				}
			}
		}

		[JsonProperty(PropertyName = "imageUrls")]
		[Ignore]
		public string[] SlideShowImages {
			get {
				return this._slideShowImageUrls;
			}
			internal set {
				this._slideShowImageUrls = value;
				// Null and empty arrays both give a null string. After a round trip through the
				// string property, a null array therefore comes back as an empty one.
				if ((_slideShowImageUrls != null) && (_slideShowImageUrls.Length != 0)) {
					this._slideShowImagesString = string.Join (",", this._slideShowImageUrls);
				} else {
					this._slideShowImagesString = null;
				}
			}
		}

		[JsonProperty(PropertyName = "attchmUrl")]
		public string AttachmentUrl {
			get {
				return this._attachmentUrl;
			}
			set {
				
				this._attachmentUrl = value;
			}
		}

		[JsonProperty(PropertyName = "groupId")]
		public int GroupId {
			get {
				return this._groupId;
			}
			set {
				this._groupId = value;
			}
		}

		[JsonProperty(PropertyName = "revsCount")]
		public int ReviewsCount {
			get {
				return this._reviewsCount;
			}
			set {
				this._reviewsCount = value;
			}
		}

		[JsonProperty(PropertyName = "revsRating")]
		public double ReviewsRating {
			get {
				return this._reviewsRating;
			}
			set {
				this._reviewsRating = value;
			}
		}

		[JsonProperty(PropertyName = "authorName")]
		public string AuthorName {
			get {
				return this._authorName;
			}
			set {
				this._authorName = value;
			}
		}

		[JsonProperty(PropertyName = "authorId")]
		public int AuthorId {
			get {
				return this._authorId;
			}
			set {
				this._authorId = value;
			}
		}

		[JsonProperty(PropertyName = "genres")]
		[Ignore]
		public string[] Genres {
			get {
				return this._genres;
			}
			internal set {
				this._genres = value;

				// Joined with ", ", so ["Rock","Jazz"] gives "Rock, Jazz". GenresList's setter
				// splits on ',' and trims, which restores the same array. Null or empty input
				// yields string.Empty rather than null.
				if ((_genres != null) && (_genres.Length != 0)) {
					this._genresList = string.Join (", ", this._genres);
				} else {
					this._genresList = string.Empty;
				}
			}
		}

		[JsonIgnore]
		public string GenresList {
			get{ 
				return this._genresList;
			}
			set {
				this._genresList = value;
				if(string.IsNullOrEmpty(this._genresList))
				{
					this._genres = new string[0];
				}else{
					// Only truly empty pieces are dropped, and the trim happens afterwards. So
					// "Rock, ,Jazz," gives ["Rock", "", "Jazz"]: the blank piece survives as an
					// empty string.
					this._genres = Array.ConvertAll(this._genresList.Split(new Char [] {',' }, StringSplitOptions.RemoveEmptyEntries), g => g.Trim());
				}
			}
		}

		public InfoContent() : base()
		{
		}

		public InfoContent(int id, string title, string description, string imageUrl, int ownerId, int adminId, int skinId,
			int brandId, int contentView, string[] slideShowImages, string addressName, string webViewUrl,
			string webViewContent, string email, string phoneNumber, float latitude, float longitude, 
			float altitute, string attachmentUrl, string attachmentName, string attachmentDescription, 
			double price, string eCommerceUrl, string youtubeVideoUrl, string youtubeVideoName, 
			int documentReviewsCount, double documentReviewsRating, int authorId, string authorName, 
			string [] genres, int groupId,
			string videoUrl, string audioUrl): base(id, title, description, imageUrl, adminId, ownerId, skinId, brandId, contentView,
			addressName, webViewUrl, webViewContent, email, phoneNumber, latitude, longitude, altitute, attachmentName,
			attachmentDescription, price, eCommerceUrl, youtubeVideoUrl, youtubeVideoName, videoUrl, audioUrl) 
		{
			this._attachmentUrl = attachmentUrl;
			this._groupId = groupId;
			this._reviewsCount = documentReviewsCount;
			this._reviewsRating = documentReviewsRating;
			this._authorId = authorId;
			this._authorName = authorName;
			// Assigned through the property so SlideShowImagesString is filled too. A null or
			// empty array leaves that string null.
			this.SlideShowImages = slideShowImages;
			// This assigns through the property, so GenresList is filled from the constructor.
			this.Genres = genres;
		}
	}

	/// <summary>
	/// The four overrides only add JsonIgnore, so Id, ImageUrl, OwnerId and AdminId are left out of
	/// this class's JSON under the default resolver. Reads and writes of them still go to the base.
	/// </summary>
	public class SaveInfoContent : BaseInfoContent
	{
		string _imageStreamName;

		string _attachmentStreamName;

		[JsonIgnore]
		public override int Id {
			get {
				return base.Id;
			}
			set {
				base.Id = value;
			}
		}

		[JsonIgnore]
		public override string ImageUrl {
			get {
				return base.ImageUrl;
			}
			set {
				base.ImageUrl = value;
			}
		}

		[JsonIgnore]
		public override int OwnerId {
			get {
				return base.OwnerId;
			}
			set {
				base.OwnerId = value;
			}
		}

		[JsonIgnore]
		public override int AdminId {
			get {
				return base.AdminId;
			}
			set {
				base.AdminId = value;
			}
		}

		[JsonProperty(PropertyName = "imageStreamName")]
		public string ImageStreamName {
			get {
				return this._imageStreamName;
			}
			internal set {
				this._imageStreamName = value;
			}
		}

		[JsonProperty(PropertyName = "attchmStreamName")]
		public string AttachmentStreamName {
			get {
				return this._attachmentStreamName;
			}
			internal set {
				this._attachmentStreamName = value;
			}
		}

		/// <summary>
		/// Passes 0 for the id, owner and admin and null for the image URL to the base. The image
		/// and attachment are named by the stream names held here instead.
		/// </summary>
		public SaveInfoContent(string title, string description, string imageStreamName, int skinId, int brandId, int contentView, string addressName, string webViewUrl, string webViewContent, string email, string phoneNumber, float latitude, float longitude, float altitute, 
			string attachmentStreamName, string attachmentName, string attachmentDescription, double price, string eCommerceUrl, string youtubeVideoUrl, string youtubeVideoName, string videoUrl, string audioUrl) : base(0, title, description, null, 0, 0, skinId, brandId, contentView, addressName, webViewUrl, webViewContent, email, phoneNumber, latitude, longitude, altitute, attachmentName, attachmentDescription, price, eCommerceUrl, youtubeVideoUrl, youtubeVideoName, videoUrl, audioUrl)
		{
			this._imageStreamName = imageStreamName;
			this._attachmentStreamName = attachmentStreamName;
		}



	}
}
