/*
 * Holds the application's editable settings as plain get/set properties over private fields. The
 * constructor is the only code that assigns defaults, so a new instance is ready to use: empty
 * credentials and tokens, three delay ranges of 1 to 5, an empty tab dictionary, a loopback server
 * address and Random set to 1000. No property checks its input. Any rule linking values, such as
 * each Min staying at or below its Max, has to be kept by the code that assigns them.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin
{
	public class AppSettings
	{
		/// <summary>
		/// Every backing field carries DebuggerBrowsable Never, so the debugger lists only the
		/// public properties and each value does not show up twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _phoneFormat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _filterPhoneInitial;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _username;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _password;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isSaveOnlyHasPhone;

		/// <summary>
		/// The Min and Max values are separate ints. Setting one never changes its partner, so a
		/// Min set above its Max stays that way.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _intervalListMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _intervalListMax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _intervalNextPageMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _intervalNextPageMax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _intervalDetailMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _intervalDetailMax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _filterUrls;

		/// <summary>
		/// Values are typed as object, so a reader must cast each entry back to the type its writer
		/// stored, or the cast will throw.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, object> _settingTabs;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _serverUrl;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _authorizationToken;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _grayToken;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _postProsesSetelahProsessing;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _random;

		/// <summary>
		/// Each property below only reads or writes its field. There is no validation and no change
		/// notification, and SettingTabs hands back the same dictionary instance it holds.
		/// </summary>
		public string PhoneFormat
		{
			get
			{
				return this._phoneFormat;
			}
			set
			{
				this._phoneFormat = value;
			}
		}

		public string FilterPhoneInitial
		{
			get
			{
				return this._filterPhoneInitial;
			}
			set
			{
				this._filterPhoneInitial = value;
			}
		}

		public string Username
		{
			get
			{
				return this._username;
			}
			set
			{
				this._username = value;
			}
		}

		public string Password
		{
			get
			{
				return this._password;
			}
			set
			{
				this._password = value;
			}
		}

		public bool IsSaveOnlyHasPhone
		{
			get
			{
				return this._isSaveOnlyHasPhone;
			}
			set
			{
				this._isSaveOnlyHasPhone = value;
			}
		}

		public int IntervalListMin
		{
			get
			{
				return this._intervalListMin;
			}
			set
			{
				this._intervalListMin = value;
			}
		}

		public int IntervalListMax
		{
			get
			{
				return this._intervalListMax;
			}
			set
			{
				this._intervalListMax = value;
			}
		}

		public int IntervalNextPageMin
		{
			get
			{
				return this._intervalNextPageMin;
			}
			set
			{
				this._intervalNextPageMin = value;
			}
		}

		public int IntervalNextPageMax
		{
			get
			{
				return this._intervalNextPageMax;
			}
			set
			{
				this._intervalNextPageMax = value;
			}
		}

		public int IntervalDetailMin
		{
			get
			{
				return this._intervalDetailMin;
			}
			set
			{
				this._intervalDetailMin = value;
			}
		}

		public int IntervalDetailMax
		{
			get
			{
				return this._intervalDetailMax;
			}
			set
			{
				this._intervalDetailMax = value;
			}
		}

		public string FilterUrls
		{
			get
			{
				return this._filterUrls;
			}
			set
			{
				this._filterUrls = value;
			}
		}

		public Dictionary<string, object> SettingTabs
		{
			get
			{
				return this._settingTabs;
			}
			set
			{
				this._settingTabs = value;
			}
		}

		public string ServerUrl
		{
			get
			{
				return this._serverUrl;
			}
			set
			{
				this._serverUrl = value;
			}
		}

		public string AuthorizationToken
		{
			get
			{
				return this._authorizationToken;
			}
			set
			{
				this._authorizationToken = value;
			}
		}

		public string GrayToken
		{
			get
			{
				return this._grayToken;
			}
			set
			{
				this._grayToken = value;
			}
		}

		/// <summary>
		/// The name is used as it stands; code that looks up this setting by property name depends
		/// on this exact spelling.
		/// </summary>
		public string Post_Proses_Setelah_prosessing
		{
			get
			{
				return this._postProsesSetelahProsessing;
			}
			set
			{
				this._postProsesSetelahProsessing = value;
			}
		}

		public int Random
		{
			get
			{
				return this._random;
			}
			set
			{
				this._random = value;
			}
		}

		/// <summary>
		/// Every property is set here so that no string or dictionary starts as null, except where
		/// Module1.SERT itself returns null.
		/// </summary>
		public AppSettings()
		{
			this.Username = "";
			this.Password = "";
			// PhoneFormat, FilterPhoneInitial and FilterUrls take whatever Module1.SERT returns
			// for a literal and a numeric key. Their starting values depend on that helper, not on
			// the literals alone.
			this.PhoneFormat = global::Module1.SERT("", 1299763604);
			this.FilterPhoneInitial = global::Module1.SERT("⊕⊙⊔⊙⊗⊙⊚⊙⊐", 1067721378);
			this.IsSaveOnlyHasPhone = false;
			// All three delay ranges start at 1 to 5, which keeps each Min below its Max for code
			// that reads them as a range.
			this.IntervalListMin = 1;
			this.IntervalListMax = 5;
			this.IntervalNextPageMin = 1;
			this.IntervalNextPageMax = 5;
			this.IntervalDetailMin = 1;
			this.IntervalDetailMax = 5;
			this.FilterUrls = global::Module1.SERT("", 1976217280);
			// An empty dictionary rather than null lets code read or add tabs on a new instance
			// without a null check.
			this.SettingTabs = new Dictionary<string, object>();
			// A loopback address means the default points at the local machine until a real server
			// is configured.
			this.ServerUrl = "http://127.0.0.1/";
			this.AuthorizationToken = "";
			this.GrayToken = "";
			this.Post_Proses_Setelah_prosessing = "";
			// Random is a plain int and not a System.Random object; it produces no random numbers,
			// it just holds 1000 until changed.
			this.Random = 1000;
		}
	}
}
