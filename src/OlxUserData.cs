/*
 * Holds one user profile record: text fields, boolean flags, an integer id, an array of
 * OlxUserImages and a nested OlxShowroomAddress. Each property simply reads or writes its own
 * private field. The nested objects are held by reference, so the images array and showroom
 * address are shared with whoever assigned them, and a change made through either path is visible
 * through both. No property validates or derives anything. Unset strings and objects stay null,
 * flags stay false and id stays 0.
 */
namespace Obsalin
{
    public class OlxUserData
    {
		
        
		/// <summary>
		/// Property names are the snake_case JSON keys themselves, which is how
		/// Newtonsoft.Json matches them without attributes; renaming a property stops it being
		/// filled.
		/// </summary>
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

		
        
		/// <summary>
		/// Flags such as anonymous are plain bools, so a value that was never set cannot be told
		/// apart from false; both read as false.
		/// </summary>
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

		
       
		/// <summary>
		/// has_phone and is_phone_visible are stored separately and never checked against phone. A
		/// record may therefore report a phone while phone is null, or the reverse.
		/// </summary>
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

		
        
		/// <summary>
		/// id is a 32-bit int, so it holds values only up to 2,147,483,647; the image ids in
		/// OlxUserImages use long instead.
		/// </summary>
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

		
        
		/// <summary>
		/// The array reference is stored as given, not copied. It may be null, so a caller must
		/// test for null before reading Length or looping over it.
		/// </summary>
		public OlxUserImages[] images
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

		
        
		/// <summary>
		/// locations is typed as object, so it accepts any value, from a list to a string. Callers
		/// must test or cast its runtime type before use.
		/// </summary>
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

		
       
		/// <summary>
		/// The phone number is kept as text, so a leading plus sign or zeros, as in "+0112", are
		/// preserved exactly.
		/// </summary>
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

		
        
		/// <summary>
		/// Holds a reference to a separate address object. When it is null, reading
		/// showroom_address.city throws, so check for null first.
		/// </summary>
		public OlxShowroomAddress showroom_address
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

		
        
		/// <summary>
		/// verification_status is free text rather than an enum, so any string is accepted and no
		/// set of allowed values is enforced here.
		/// </summary>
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

		/// <summary>
		/// The attribute hides each backing field from debugger views, leaving only the public
		/// properties visible when an instance is inspected.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _about;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _anonymous;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _hasPhone;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _id;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private OlxUserImages[] _images;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _isBanned;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _isBusiness;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _isPhoneVisible;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _lang;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private object _locations;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _name;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _nameProvided;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _phone;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private OlxShowroomAddress _showroomAddress;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _verificationStatus;
    }
}
