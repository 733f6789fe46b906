/*
 * Extends Content with a price and two flags, ToUpdate and ToDelete. The flags are plain stored
 * booleans that start false, and nothing here sets or reads them.
 */
namespace GartaTo.Models
{
	public class FavoriteContent : Content
	{
		bool _toUpdate;

		bool _toDelete;

		double _price;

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

		public double Price { 
			get { 
				return this._price;
			} 
			set { 
				this._price = value;
			} 
		}

		public FavoriteContent() : base()
		{
		}

		public FavoriteContent(int id, string title, int contentType, int contentView, string description, string image, int brandId, 
			int ownerId, int adminId, int skinId, double price): base(id, title, contentType, contentView, description,
				image, brandId, ownerId, adminId, skinId)
		{
			// Only the price is kept by this class; every other argument goes to Content
			// unchanged.
			this._price = price;
		}
	}
}
