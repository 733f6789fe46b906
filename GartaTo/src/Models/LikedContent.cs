/*
 * Extends Content with two stored flags, ToUpdate and ToDelete, both false until set. The
 * constructor forwards every argument to Content unchanged and adds no fields of its own.
 */
namespace GartaTo.Models
{
	public class LikedContent : Content
	{
		bool _toUpdate;

		bool _toDelete;

		public bool ToUpdate {
			get {
				return this._toUpdate;
			}
			set {
				this._toUpdate = value;
			}
		}

		public bool ToDelete {
			get {
				return this._toDelete;
			}
			set {
				this._toDelete = value;
			}
		}

		public LikedContent() : base()
		{
		}

		public LikedContent(int id, string title, int contentType, int contentView, string description, string image, int brandId, 
			int ownerId, int adminId, int skinId) :base(id, title, contentType, contentView, description, 
				image, brandId, ownerId, adminId, skinId)
		{
		}
	}
}
