/*
 * Adds to the base brand a SaveAppSkin serialized under the JSON key "skin"; the name goes to the
 * base constructor.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
	public class SaveBrand : BaseBrand
	{
		SaveAppSkin _skin;

		[JsonProperty(PropertyName = "skin")]
		public SaveAppSkin Skin {
			get {
				return this._skin;
			}
			internal set {
				this._skin = value;
			}
		}

		public SaveBrand() : base()
		{
		}

		public SaveBrand(string name, SaveAppSkin skin) : base(name)
		{
			this._skin = skin;
		}
	}
}
