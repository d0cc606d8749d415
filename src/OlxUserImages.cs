/*
 * Describes one entry in a user's images array: an external identifier, a pixel height, a numeric
 * id and a URL. Each is a plain property over its own field, with no checks.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
		
        
        public string external_id
        {
			
            get
            {
                return this._externalId;
            }
            set
            {
                this._externalId = value;
            }
        }

		
        
        /// <summary>
        /// height is an int that defaults to 0 when never set, so 0 can mean either unset or a
        /// zero-height image.
        /// </summary>
        public int height
        {
			
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
            }
        }

		
        
        /// <summary>
        /// id is a 64-bit long, so values above 2,147,483,647, which would not fit in
        /// OlxUserData.id, fit here.
        /// </summary>
        public long id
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
        /// url is a plain string with no check that it is well formed or non-empty.
        /// </summary>
        public string url
        {
			
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _externalId;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _height;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private long _id;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _url;
    }
}
