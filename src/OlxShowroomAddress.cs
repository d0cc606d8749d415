/*
 * Holds a postal address and its coordinates as eight independent string properties. Each property
 * reads or writes its own private backing field, with no checks or conversions. OlxUserData
 * exposes one of these through showroom_address, so an instance is reached as a child of a user
 * record. Nothing ties the fields together: setting city leaves state, Pincode and the coordinates
 * untouched, and any of them may stay null.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
		
        
        /// <summary>
        /// Pincode is kept as text, so leading zeros survive: "011001" stays six characters rather
        /// than becoming the number 11001. Unlike the other properties, its name begins with a
        /// capital letter.
        /// </summary>
        public string Pincode
        {
			
            get
            {
                return this._pincode;
            }
            set
            {
                this._pincode = value;
            }
        }

		
        
        public string addressLine1
        {
			
            get
            {
                return this._addressLine1;
            }
            set
            {
                this._addressLine1 = value;
            }
        }

		
        
        public string addressLine2
        {
			
            get
            {
                return this._addressLine2;
            }
            set
            {
                this._addressLine2 = value;
            }
        }

		
        
        public string locality
        {
			
            get
            {
                return this._locality;
            }
            set
            {
                this._locality = value;
            }
        }

		
        
        public string city
        {
			
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }

		
        
        public string state
        {
			
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

		
        
        /// <summary>
        /// Latitude is stored as a string, not a number, so "12.97" and malformed text are accepted
        /// alike. Any caller needing arithmetic must parse it and handle a failed parse itself.
        /// </summary>
        public string latitude
        {
			
            get
            {
                return this._latitude;
            }
            set
            {
                this._latitude = value;
            }
        }

		
        
        /// <summary>
        /// Longitude is kept exactly as assigned, like latitude. Parse both before comparing,
        /// because string order differs from numeric order: "9.5" sorts after "10.2".
        /// </summary>
        public string longitude
        {
			
            get
            {
                return this._longitude;
            }
            set
            {
                this._longitude = value;
            }
        }

		/// <summary>
		/// Each backing field is hidden from the debugger's variable views, so inspecting an
		/// instance shows only the properties. All of these fields start as null.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _pincode;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _addressLine1;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _addressLine2;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _locality;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _city;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _state;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _latitude;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _longitude;
    }
}
