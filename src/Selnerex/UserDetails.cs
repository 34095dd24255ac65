/*
 * Holds the owner's contact details as seven strings behind properties with a lower-case first
 * letter that read and write their private fields directly. There is no validation or formatting,
 * so a field never set reads as null.
 */
namespace Selnerex
{
    /// <summary>
    /// The owner's contact details as the handset stores them.
    /// </summary>
    public class UserDetails
    {
        private string Username;
        private string PhoneNumber;
        private string StreetAddress;
        private string City;
        private string State;
        /// <summary>
        /// Zip and phone number are strings, not numbers, so leading zeros and separators are kept
        /// exactly as given.
        /// </summary>
        private string Zip;
        private string Country;

        public string username
        {
            get { return this.Username; }
            set { this.Username = value; }
        }

        public string phonenumber
        {
            get { return this.PhoneNumber; }
            set { this.PhoneNumber = value; }
        }

        public string streetaddress
        {
            get { return this.StreetAddress; }
            set { this.StreetAddress = value; }
        }

        public string city
        {
            get { return this.City; }
            set { this.City = value; }
        }

        public string state
        {
            get { return this.State; }
            set { this.State = value; }
        }

        public string zip
        {
            get { return this.Zip; }
            set { this.Zip = value; }
        }

        public string country
        {
            get { return this.Country; }
            set { this.Country = value; }
        }
    }
}
