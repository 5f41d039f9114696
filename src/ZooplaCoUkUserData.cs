/*
 * Carries one user record as settable properties with lowercase, underscored names. Any code that
 * matches outside keys to them by name depends on these exact spellings, so renaming one breaks
 * that matching without an error. Members that are never set keep their type defaults: false for
 * bools, 0 for id and null for strings, arrays and objects.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class ZooplaCoUkUserData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _about;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _anonymous;

		/// <summary>
		/// has_phone, is_phone_visible and phone are independent. Nothing here keeps them
		/// consistent, so phone may be null or empty while has_phone is true.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _hasPhone;

		/// <summary>
		/// Because id defaults to 0, an unset id cannot be told apart from a real id of 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _id;

		/// <summary>
		/// The images array is null, not empty, when it was never assigned, so check it before
		/// taking its length or indexing it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ZooplaCoUkUserImages[] _images;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isBanned;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isBusiness;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isPhoneVisible;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _lang;

		/// <summary>
		/// Typed as object, locations holds whatever was assigned. A reader must test its type
		/// before casting or using it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object _locations;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _nameProvided;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _phone;

		/// <summary>
		/// showroom_address stays null unless something assigns it, so dereference it only after a
		/// null check.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ZooplaCoUkShowroomAddress _showroomAddress;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _verificationStatus;

		public string about
		{
			get
			{
				return this._about;
			}
			set
			{
				this._about = value;
			}
		}

		public bool anonymous
		{
			get
			{
				return this._anonymous;
			}
			set
			{
				this._anonymous = value;
			}
		}

		public bool has_phone
		{
			get
			{
				return this._hasPhone;
			}
			set
			{
				this._hasPhone = value;
			}
		}

		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		public ZooplaCoUkUserImages[] images
		{
			get
			{
				return this._images;
			}
			set
			{
				this._images = value;
			}
		}

		public bool is_banned
		{
			get
			{
				return this._isBanned;
			}
			set
			{
				this._isBanned = value;
			}
		}

		public bool is_business
		{
			get
			{
				return this._isBusiness;
			}
			set
			{
				this._isBusiness = value;
			}
		}

		public bool is_phone_visible
		{
			get
			{
				return this._isPhoneVisible;
			}
			set
			{
				this._isPhoneVisible = value;
			}
		}

		public string lang
		{
			get
			{
				return this._lang;
			}
			set
			{
				this._lang = value;
			}
		}

		public object locations
		{
			get
			{
				return this._locations;
			}
			set
			{
				this._locations = value;
			}
		}

		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		public bool name_provided
		{
			get
			{
				return this._nameProvided;
			}
			set
			{
				this._nameProvided = value;
			}
		}

		public string phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				this._phone = value;
			}
		}

		public ZooplaCoUkShowroomAddress showroom_address
		{
			get
			{
				return this._showroomAddress;
			}
			set
			{
				this._showroomAddress = value;
			}
		}

		public string verification_status
		{
			get
			{
				return this._verificationStatus;
			}
			set
			{
				this._verificationStatus = value;
			}
		}
	}
}
